// Stand-in for the Unity engine: the orthographic camera, box colliders and raycasts, and
// state-only rendering, sound and asset types. Nothing is drawn or played.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine {
	public class Camera : Behaviour {
		public float orthographicSize = 5f;
		public float aspect => (float)Screen.width / Screen.height;
		public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

		/// <summary>
		/// Rays here always run parallel to the camera's forward axis and start in the camera's own
		/// plane. Unity keeps rays parallel only for an orthographic camera, and it starts them on
		/// the near clip plane.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 p) {
			float h = orthographicSize, w = h * aspect;
			Vector3 origin = transform.position + transform.right * ((p.x / Screen.width * 2 - 1) * w)
				+ transform.up * ((p.y / Screen.height * 2 - 1) * h);
			return new Ray(origin, transform.forward);
		}
		public Vector3 WorldToViewportPoint(Vector3 world) {
			Vector3 v = Quaternion.Inverse(transform.rotation) * (world - transform.position);
			return new Vector3(v.x / (2 * orthographicSize * aspect) + 0.5f, v.y / (2 * orthographicSize) + 0.5f, v.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 world) {
			Vector3 v = WorldToViewportPoint(world);
			return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
		}
	}

	public struct Ray {
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction / direction.magnitude; }
	}

	public struct RaycastHit {
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform => collider?.transform;
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		/// <summary>Distance along the ray to the box, which is scaled and turned with its object.</summary>
		internal bool Hit(Ray ray, out float distance) {
			distance = 0;
			Vector3 o = transform.InverseTransformPoint(ray.origin);
			Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, cs = { center.x, center.y, center.z }, ss = { size.x, size.y, size.z };
			for (int i = 0; i < 3; i++) {
				float min = cs[i] - ss[i] / 2, max = cs[i] + ss[i] / 2;
				if (Math.Abs(ds[i]) < 1e-9) {
					if (os[i] < min || os[i] > max) return false;
					continue;
				}
				float t1 = (min - os[i]) / ds[i], t2 = (max - os[i]) / ds[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			if (near > far || far < 0) return false;
			distance = Math.Max(near, 0);
			return true;
		}
	}

	public static class Physics {
		/// <summary>The first active box collider that the ray meets.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = default;
			float best = maxDistance;
			bool found = false;
			foreach (BoxCollider box in Engine.FindAll<BoxCollider>()) {
				if (!box.enabled || !box.gameObject.activeInHierarchy || !box.Hit(ray, out float d) || d > best) continue;
				best = d;
				found = true;
				hit = new RaycastHit { collider = box, distance = d, point = ray.origin + ray.direction * d };
			}
			return found;
		}
	}

	public class Material {
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
		internal override Component Copy() {
			var r = (Renderer)base.Copy();
			r.material = new Material { color = material.color, mainTexture = material.mainTexture };
			return r;
		}
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer {
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Sprite : Object {
		public Texture2D texture;
		/// <summary>
		/// Rect and pivot are ignored here, unlike Unity, which uses them to cut and place the
		/// sprite.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, name = texture?.name ?? "sprite" };
	}

	public class Texture : Object {
		public int width, height;
	}

	public class Texture2D : Texture {
		byte[] png;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		/// <summary>Reads the size from PNG bytes; false when the bytes are not a PNG.</summary>
		public bool LoadImage(byte[] data) {
			if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
			png = data;
			width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			return true;
		}
		/// <summary>The loaded image, or a blank white PNG of this size.</summary>
		public byte[] EncodeToPNG() => png ?? BlankPng(width, height);

		static byte[] BlankPng(int w, int h) {
			var raw = new MemoryStream();
			using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
				for (int y = 0; y < h; y++) {
					z.WriteByte(0);
					for (int x = 0; x < w * 4; x++) z.WriteByte(255);
				}
			var png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk(png, "IHDR", new byte[] { (byte)(w >> 24), (byte)(w >> 16), (byte)(w >> 8), (byte)w, (byte)(h >> 24), (byte)(h >> 16), (byte)(h >> 8), (byte)h, 8, 6, 0, 0, 0 });
			Chunk(png, "IDAT", raw.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}
		static void Chunk(Stream s, string type, byte[] data) {
			byte[] body = new byte[4 + data.Length];
			System.Text.Encoding.ASCII.GetBytes(type).CopyTo(body, 0);
			data.CopyTo(body, 4);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in body) {
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			crc = ~crc;
			s.Write(new byte[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length });
			s.Write(body);
			s.Write(new byte[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc });
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
	}

	public class TextAsset : Object {
		public string text;
		public TextAsset(string text) { this.text = text; }
	}
}
