// Stand-in for the host program: the session it hands a plug-in, the open vehicle, the model
// library and the path helpers. The host itself can't be had; only what the plug-in calls is here,
// plus Settings, Effects and Built, which show the example and the tests what the host was handed.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace A
{
	public class Session
	{
		private readonly Vehicle vehicle;

		/// <summary>
		/// The host's switch for the full build.
		/// </summary>
		public bool Bo;

		/// <summary>
		/// The model library.
		/// </summary>
		public s Bj = new s();

		/// <summary>
		/// The settings trees kept by plug-in name.
		/// </summary>
		public Dictionary<string, List<OptionGroup>> Settings = new Dictionary<string, List<OptionGroup>>();

		/// <summary>
		/// The effects a plug-in handed over in base.LoadEffects.
		/// </summary>
		public Dictionary<EffectId, List<EffectState>> Effects;

		/// <summary>
		/// The names of the build steps run, in order.
		/// </summary>
		public List<string> Built = new List<string>();

		public Session(Vehicle vehicle)
		{
			this.vehicle = vehicle;
		}

		/// <summary>
		/// The open vehicle.
		/// </summary>
		public Vehicle A()
		{
			return vehicle;
		}

		/// <summary>
		/// Keeps the tree the first time a plug-in name is seen and answers false; after that it
		/// answers true with the tree it kept.
		/// </summary>
		public KeyValuePair<bool, List<OptionGroup>> A(string plugin, List<OptionGroup> tree)
		{
			if (Settings.TryGetValue(plugin, out List<OptionGroup> kept))
			{
				return new KeyValuePair<bool, List<OptionGroup>>(true, kept);
			}

			Settings.Add(plugin, tree);

			return new KeyValuePair<bool, List<OptionGroup>>(false, tree);
		}

		/// <summary>
		/// The text of the embedded resource name of assembly; throws where there is none.
		/// </summary>
		public string A(Assembly assembly, string name)
		{
			using (Stream stream = assembly.GetManifestResourceStream(name) ?? throw new FileNotFoundException("no embedded resource " + name, name))
			using (StreamReader reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}
	}

	public class Vehicle
	{
		/// <summary>
		/// The vehicle's name.
		/// </summary>
		public string Dn;

		/// <summary>
		/// The path of its model file.
		/// </summary>
		public string DM;

		public string Folder;

		private readonly int layers;

		public Vehicle(string name, string folder, string modelFile, int layers)
		{
			Dn = name;

			Folder = folder;

			DM = modelFile;

			this.layers = layers;
		}

		/// <summary>
		/// The layer count.
		/// </summary>
		public int D()
		{
			return layers;
		}
	}

	public class Options
	{
	}

	public static class TextUtil
	{
		/// <summary>
		/// Joins a folder and a name into a path.
		/// </summary>
		public static string A(string folder, string name)
		{
			return Path.Combine(folder, name);
		}

		/// <summary>
		/// The path relative to the folder.
		/// </summary>
		public static string a(string path, string folder)
		{
			return Path.GetRelativePath(folder, path);
		}
	}

	/// <summary>
	/// The model library.
	/// </summary>
	public class s
	{
		public List<ModelEntry> ek = new List<ModelEntry>();

		public class ModelEntry
		{
			/// <summary>
			/// The model's kind.
			/// </summary>
			public int lz;

			private readonly string name;

			private readonly string folder;

			private readonly bool installed;

			public ModelEntry(string name, string folder, int kind, bool installed)
			{
				this.name = name;

				this.folder = folder;

				lz = kind;

				this.installed = installed;
			}

			public bool I()
			{
				return installed;
			}

			/// <summary>
			/// The model's folder, ending in a directory separator.
			/// </summary>
			public string E()
			{
				return Path.TrimEndingDirectorySeparator(folder) + Path.DirectorySeparatorChar;
			}

			public string a()
			{
				return lz.ToString();
			}

			public string A()
			{
				return name;
			}
		}
	}
}
