//Unity is the legacy mode, in which the water falls back to the basic shaders.
public enum UNITY_VERSION {
	Unity,
	UnityPro
}
