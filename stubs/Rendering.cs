// A stand-in for the Unity engine: renderers, materials, shaders, textures, cameras and projectors.
// Nothing is drawn; materials hold the values that the scripts set.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material material;

		/// <summary>
		/// Both names share one field here. In Unity, reading material first makes a copy of the
		/// shared material for this renderer, so the two can differ.
		/// </summary>
		public Material sharedMaterial {
			get { return material; }
			set { material = value; }
		}
	}

	public class Material : Object
	{
		public Shader shader;
		Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		Dictionary<string, Vector2> textureScales = new Dictionary<string, Vector2>();
		Dictionary<string, float> floats = new Dictionary<string, float>();
		Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Material (Shader shader) {
			this.shader = shader;
			name = shader.name;
		}

		public void SetTexture (string propertyName, Texture texture) {
			textures[propertyName] = texture;
		}

		public Texture GetTexture (string propertyName) {
			return Read(textures, propertyName);
		}

		public void SetTextureScale (string propertyName, Vector2 scale) {
			textureScales[propertyName] = scale;
		}

		public Vector2 GetTextureScale (string propertyName) {
			return Read(textureScales, propertyName);
		}

		public void SetFloat (string propertyName, float value) {
			floats[propertyName] = value;
		}

		public float GetFloat (string propertyName) {
			return Read(floats, propertyName);
		}

		public void SetColor (string propertyName, Color color) {
			colors[propertyName] = color;
		}

		public Color GetColor (string propertyName) {
			return Read(colors, propertyName);
		}

		// an unset property reads as its type's default
		static T Read<T> (Dictionary<string, T> values, string propertyName) {
			T value;
			values.TryGetValue(propertyName, out value);
			return value;
		}
	}

	public class Shader : Object
	{
		static Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

		Shader (string name) {
			this.name = name;
		}

		// one shader object for each name
		public static Shader Find (string name) {
			Shader shader;
			// Any name makes a shader here, whereas Unity gives null for a shader it cannot find.
			if (!shaders.TryGetValue(name, out shader))
				shaders[name] = shader = new Shader(name);
			return shader;
		}
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D (int width, int height) {
			this.width = width;
			this.height = height;
		}
	}

	public class Cubemap : Texture
	{
		public Cubemap (int size, TextureFormat format, bool mipmap) {
			// format and mipmap are ignored.
			width = height = size;
		}
	}

	public class RenderTexture : Texture
	{
	}

	public enum TextureFormat
	{
		RGB24
	}

	public enum RenderingPath
	{
		Forward,
		DeferredLighting,
		// the player settings choose the path
		UsePlayerSettings
	}

	public class Camera : Behaviour
	{
		public RenderingPath renderingPath;
		public float farClipPlane = 1000f;
		public float nearClipPlane = 0.3f;

		// the first enabled camera tagged "MainCamera"
		public static Camera main {
			get {
				foreach (GameObject obj in EngineLoop.objects) {
					Camera camera = obj.GetComponent<Camera>();
					if (obj.tag == "MainCamera" && camera != null && camera.enabled)
						return camera;
				}
				return null;
			}
		}

		// draws nothing: there is no renderer here
		public bool RenderToCubemap (Cubemap cubemap, int faceMask) {
			return true;
		}
	}

	public class Projector : Behaviour
	{
		public Material material;
		public int ignoreLayers;
	}

	public struct LayerMask
	{
		public int value;
	}
}
