// Stand-ins for the Vector Grid asset's demo fire scripts: the scripts only disable them.
using UnityEngine;

public class VectorGridDemoFireObject : MonoBehaviour { }
public class VectorGridDemoFireObject1 : MonoBehaviour { }
