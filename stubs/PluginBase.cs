// Stand-in for the host program's plug-in base class and its effect registry. The host can't be
// had; only the fields and members that EffectsPanel uses are here, under the names it uses.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media.Media3D;

namespace A
{
	public class PluginBase
	{
		protected internal Session l;

		protected internal Options L;

		protected internal string B;

		protected internal string C;

		protected internal string c;

		protected internal List<string> E;

		protected internal List<string> e;

		protected internal int[] N;

		protected internal List<string> F;

		protected internal Dictionary<string, List<string>> f;

		protected internal Dictionary<float, Point3D> G;

		protected internal double g;

		protected internal double H;

		protected internal double h;

		protected internal int I;

		protected internal Assembly M;

		protected internal List<OptionGroup> m;

		protected internal bool b;

		protected internal EffectRegistry n;

		protected internal Dictionary<EffectId, List<EffectState>> O;

		public PluginBase(Session player, Options server)
		{
			l = player;

			L = server;

			E = new List<string>();

			e = new List<string>();

			O = new Dictionary<EffectId, List<EffectState>>();

			n = new EffectRegistry(O);
		}

		public virtual bool Initialize(Assembly assembly = null)
		{
			return true;
		}

		/// <summary>
		/// Hands the registered effects to the session.
		/// </summary>
		public virtual void LoadEffects()
		{
			l.Effects = O;
		}

		public virtual void BuildSettingsTree()
		{
		}

		public virtual void QueueBuildSteps()
		{
		}

		public virtual void CaptureAssembly()
		{
		}

		public virtual void SyncResourceFiles(bool install)
		{
		}

		/// <summary>
		/// The host's queue, run at once.
		/// </summary>
		public void A(Action action)
		{
			action();
		}
	}

	/// <summary>
	/// Fills a plug-in's O.
	/// </summary>
	public class EffectRegistry
	{
		private readonly Dictionary<EffectId, List<EffectState>> effects;

		public EffectRegistry(Dictionary<EffectId, List<EffectState>> effects)
		{
			this.effects = effects;
		}

		/// <summary>
		/// Adds a new state for the definition under its q.
		/// </summary>
		public void A(EffectDefinition definition)
		{
			A(definition.q, new EffectState(definition));
		}

		/// <summary>
		/// Adds the state under the id; an id registered twice holds two states.
		/// </summary>
		public void A(EffectId id, EffectState state)
		{
			if (!effects.TryGetValue(id, out List<EffectState> states))
			{
				states = new List<EffectState>();

				effects.Add(id, states);
			}

			states.Add(state);
		}
	}

	public class EffectDefinition
	{
		public EffectId q;

		/// <summary>
		/// The frames.
		/// </summary>
		public List<string> S;

		public int T;

		public float U;

		public bool s;

		public bool r;

		public int t;
	}

	public class EffectState
	{
		/// <summary>
		/// The definition the state came from.
		/// </summary>
		public readonly EffectDefinition Definition;

		/// <summary>
		/// The position.
		/// </summary>
		public Point3D aX;

		public Dictionary<float, Point3D> aw;

		public EffectState(EffectDefinition definition)
		{
			Definition = definition;
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
