// Stand-in for the host program's settings tree: a group of options, an option and the checkbox
// the host shows for a toggle. The host can't be had; only what EffectsPanel sets and calls is
// here, plus the ids a group keeps.
using System;
using System.Collections.Generic;

namespace A
{
	public class OptionGroup
	{
		public string bM;

		public string bm;

		public GroupKind bO;

		public GroupLevel bn;

		public bool bN;

		public int[] bs;

		public List<string> bQ;

		public List<OptionItem> bo;

		public List<EffectId> EffectIds { get; private set; }

		public OptionGroup(PluginBase plugin)
		{
		}

		/// <summary>
		/// Keeps the group's effect ids.
		/// </summary>
		public void A(List<EffectId> ids)
		{
			EffectIds = ids;
		}
	}

	public class OptionItem
	{
		public enum ItemKind
		{
			G1 = 1
		}

		public enum DisplayMode
		{
			G2 = 2
		}

		public string Bw;

		public string Bx;

		public string BY;

		public string BZ;

		public string BX;

		public bool BoolValue;

		public double DoubleValue;

		public ItemKind BV;

		public bool By;

		public DisplayMode Bz;

		public List<EffectId> Bu;

		public ItemType BU;

		public double bC;

		public double bc;

		public double bD;

		/// <summary>
		/// What the host calls when a user changes the item.
		/// </summary>
		public Action<OptionGroup, OptionItem, object> bd;

		public CheckBox bA = new CheckBox();

		public OptionItem(PluginBase plugin)
		{
		}
	}

	public class CheckBox
	{
		public bool? IsChecked;
	}
}
