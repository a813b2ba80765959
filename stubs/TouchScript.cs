// Stand-in for the TouchScript asset: the scripts only name this namespace in a using.
namespace TouchScript.Gestures.TransformGestures { }
