// A stand-in for Unity's UI, which PlayerMove names.
namespace UnityEngine.UI;
