/*
 * Builds an option tree, a table of effect definitions and their positions, and a set of build
 * steps for a PluginBase subclass, with all parts sharing this object's fields. BuildSettingsTree
 * fills m with OptionGroup entries, each tying OptionItem controls to lists of EffectId values.
 * LoadEffects copies l.A().Dn into VehicleName, picks VariantTag, BodyTag and SideTag from it and
 * from the index I, and registers EffectDefinition entries through n.A for each head id that O
 * lacks. It then calls ApplyEffectPositions, which writes Point3D values into O chosen by those
 * tags and I, so it has to follow the registrations. The SyncToggleGroup handlers keep linked
 * toggles equal by finding them in m through their bm and BZ strings. SyncResourceFiles writes or
 * deletes a fixed set of files for each model that IsSupportedModel accepts, using the assembly
 * that CaptureAssembly stores in M.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using A;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Reflection;
using System.IO;
using StringTables;

namespace Effects
{
	/// <summary>
	/// Overrides PluginBase's settings, effect-loading, build-step, assembly-capture and
	/// resource-file hooks; its methods share Builder, the four tag fields below, I, and the
	/// collections m and O.
	/// </summary>
	public class EffectsPanel : PluginBase
	{
		#region Fields
		/// <summary>
		/// Created in Initialize; LoadEffects reads Builder.Sg and RunBuildSteps calls its steps,
		/// so both need Initialize to have run first, or Builder is still null and they throw
		/// NullReferenceException.
		/// </summary>
		internal PanelBuilder Builder;

		/// <summary>
		/// LoadEffects sets this to Text197's value when VehicleName contains any of three marker
		/// strings, and resets it to Text23's value otherwise. Later checks compare it with Text197
		/// to pick path prefixes and, in ApplyEffectPositions, the coordinates for S159, S160, S234
		/// and S235.
		/// </summary>
		internal string VariantTag = LazyStringTable.Text23();

		internal string BodyTag = LazyStringTable.Text23();

		internal string SideTag = LazyStringTable.Text23();

		/// <summary>
		/// LoadEffects takes a lowercased copy of l.A().Dn here at its start; it is used only by
		/// the Contains checks that decide VariantTag.
		/// </summary>
		internal string VehicleName = LazyStringTable.Text23();
		#endregion

		#region Initialization
		/// <summary>
		/// Runs before any hook, so the values set here are the defaults that BuildSettingsTree,
		/// LoadEffects and IsSupportedModel later read; player and server go straight to the base
		/// constructor.
		/// </summary>
		public EffectsPanel(Session player, Options server) : base(player, server)
		{
			// B must be assigned before the two lines below splice it into E and e; moving this
			// assignment later would build those entries from whatever B held before.
			B = LazyStringTable.Text24();

			C = LazyStringTable.Text25();

			c = LazyStringTable.Text26();

			// Insert at index 0 puts this entry ahead of anything E already holds, so it becomes
			// E's first element; the e entry below is placed first in e the same way.
			E.Insert(0, LazyStringTable.Text27() + B + LazyStringTable.Text28());

			e.Insert(0, LazyStringTable.Text29() + B);

			// IsSupportedModel tests model.lz against this array, so changing its contents changes
			// which models SyncResourceFiles writes to or deletes from.
			N = new int[2]
			{
				0,
				1
			};

			// The positions of these seven entries matter. LoadEffects stores F.IndexOf(...) in I,
			// and the switches in LoadEffects and ApplyEffectPositions handle exactly indices 0 to
			// 6. Reordering or inserting entries changes which BodyTag, SideTag and coordinates
			// each name receives, and a name missing from F gives -1, which matches no case.
			F = new List<string>
			{
				LazyStringTable.Text30(),
				LazyStringTable.Text31(),
				LazyStringTable.Text32(),
				LazyStringTable.Text33(),
				LazyStringTable.Text34(),
				LazyStringTable.Text35(),
				LazyStringTable.Text36()
			};

			// Two keys: the first maps to a list of eleven strings, the second to a list of two.
			f = new Dictionary<string, List<string>>
			{
				{
					LazyStringTable.Text37(),
					new List<string>
					{
						LazyStringTable.Text38(),
						LazyStringTable.Text39(),
						LazyStringTable.Text40(),
						LazyStringTable.Text41(),
						LazyStringTable.Text42(),
						LazyStringTable.Text43(),
						LazyStringTable.Text44(),
						LazyStringTable.Text45(),
						LazyStringTable.Text46(),
						LazyStringTable.Text47(),
						LazyStringTable.Text48()
					}
				},
				{
					LazyStringTable.Text49(),
					new List<string>
					{
						LazyStringTable.Text50(),
						LazyStringTable.Text51()
					}
				}
			};

			// Same Dictionary<float, Point3D> shape as the aw tables built in
			// ApplyEffectPositions; this one holds a single key, 0, mapped to the origin.
			G = new Dictionary<float, Point3D>
			{
				{
					0,
					new Point3D(0.0, 0.0, 0.0)
				}
			};

			g = 0.0;

			H = 6.0;

			h = 0.0;
		}
		#endregion

		#region Config
		/// <summary>
		/// Creates Builder, then calls the base Initialize with M, the assembly stored by
		/// CaptureAssembly. It returns true in every case, so a caller can only learn of a failure
		/// through an exception.
		/// </summary>
		public override bool Initialize(Assembly assembly = null)
		{
			// Builder has to exist before base.Initialize runs and before LoadEffects or
			// RunBuildSteps use it; calling Initialize again replaces the previous instance.
			Builder = new PanelBuilder(this, L);

			base.Initialize(M);

			return true;
		}

		/// <summary>
		/// Builds the option tree once and hands it to l.A on every call. The build sits behind the
		/// m == null check, so a later call keeps the existing groups and their current option
		/// values. Each group gets a bQ list and an EffectId list through group.A, and most of its
		/// OptionItem entries repeat the same ids in Bu.
		/// </summary>
		public override void BuildSettingsTree()
		{
			Console.WriteLine(LazyStringTable.Text52());

			if (m == null)
			{
				List<OptionGroup> groups = new List<OptionGroup>();

				// The first eight groups share bO GroupKind.N4 and bn GroupLevel.S16. The same
				// pairing of bM with the second bQ entry (Text53/Text56, Text69/Text72,
				// Text75/Text78, Text81/Text84, Text89/Text92, Text95/Text98) recurs in the
				// GroupKind.N10 groups, and partly in the GroupKind.N5 groups, further down.
				OptionGroup group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text53(),
					bm = LazyStringTable.Text54(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				// These ids are written out twice, here and in each item's Bu below, so an edit to
				// one list has to be copied to the others by hand.
				group.A(new List<EffectId>
				{
					EffectId.S137,
					EffectId.S138,
					EffectId.S139,
					EffectId.S142,
					EffectId.S143,
					EffectId.S144
				});

				// This group's bQ holds two strings; some later groups hold one or three.
				group.bQ = new List<string>
				{
					LazyStringTable.Text55(),
					LazyStringTable.Text56()
				};

				// Items for the first group: the toggle, then three Bx items whose DoubleValue
				// defaults are 100, 0 and 0. The second and third groups repeat this set exactly,
				// apart from the toggle's strings, its handler and the EffectId lists.
				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// The item holding BoolValue is one of six linked toggles. Its bd handler,
						// SyncToggleGroup1, copies a change to the toggles in the groups whose bm
						// is Text70, Text76, Text103, Text106 and Text110. The other handlers find
						// this item by bm Text54 and BZ Text58, so renaming either makes Find
						// return null there and the handler throw.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text58(),
						BoolValue = true,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text59(),
						Bu = new List<EffectId>
						{
							EffectId.S137,
							EffectId.S138,
							EffectId.S139,
							EffectId.S142,
							EffectId.S143,
							EffectId.S144
						},
						bd = SyncToggleGroup1
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text60(),
						BY = LazyStringTable.Text61(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N1,
						DoubleValue = 100.0,
						bC = 50.0,
						bc = 100.0,
						Bu = new List<EffectId>
						{
							EffectId.S137,
							EffectId.S138,
							EffectId.S139,
							EffectId.S142,
							EffectId.S143,
							EffectId.S144
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -20.0,
						bc = 40.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S137,
							EffectId.S138,
							EffectId.S139,
							EffectId.S142,
							EffectId.S143,
							EffectId.S144
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text66(),
						BY = LazyStringTable.Text67(),
						BZ = LazyStringTable.Text68(),
						BU = ItemType.N13,
						DoubleValue = 0.0,
						bC = 0.0,
						bc = 8.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S137,
							EffectId.S138,
							EffectId.S139,
							EffectId.S142,
							EffectId.S143,
							EffectId.S144
						}
					}
				};

				// The group is added only once it is fully set up. The local is then reassigned to
				// a new OptionGroup, and the list keeps the earlier reference, so later edits
				// through group never touch groups already added.
				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text69(),
					bm = LazyStringTable.Text70(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text71(),
					LazyStringTable.Text72()
				};

				group.A(new List<EffectId>
				{
					EffectId.S157,
					EffectId.S155
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Second of the six linked toggles (bm Text70, BZ Text73);
						// SyncToggleGroup2 passes its value to the other five: Text54, Text76,
						// Text103, Text106 and Text110.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text73(),
						BoolValue = true,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text74(),
						Bu = new List<EffectId>
						{
							EffectId.S157,
							EffectId.S155
						},
						bd = SyncToggleGroup2
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text60(),
						BY = LazyStringTable.Text61(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N1,
						DoubleValue = 100.0,
						bC = 50.0,
						bc = 100.0,
						Bu = new List<EffectId>
						{
							EffectId.S157,
							EffectId.S155
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -20.0,
						bc = 40.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S157,
							EffectId.S155
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text66(),
						BY = LazyStringTable.Text67(),
						BZ = LazyStringTable.Text68(),
						BU = ItemType.N13,
						DoubleValue = 0.0,
						bC = 0.0,
						bc = 8.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S157,
							EffectId.S155
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text75(),
					bm = LazyStringTable.Text76(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text77(),
					LazyStringTable.Text78()
				};

				group.A(new List<EffectId>
				{
					EffectId.S151,
					EffectId.S153
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Third linked toggle (bm Text76, BZ Text79); SyncToggleGroup3 updates the
						// other five and leaves out its own group.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text79(),
						BoolValue = true,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text80(),
						Bu = new List<EffectId>
						{
							EffectId.S151,
							EffectId.S153
						},
						bd = SyncToggleGroup3
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text60(),
						BY = LazyStringTable.Text61(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N1,
						DoubleValue = 100.0,
						bC = 50.0,
						bc = 100.0,
						Bu = new List<EffectId>
						{
							EffectId.S151,
							EffectId.S153
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -20.0,
						bc = 40.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S151,
							EffectId.S153
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text66(),
						BY = LazyStringTable.Text67(),
						BZ = LazyStringTable.Text68(),
						BU = ItemType.N13,
						DoubleValue = 0.0,
						bC = 0.0,
						bc = 8.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S151,
							EffectId.S153
						}
					}
				};

				groups.Add(group);

				// Each of the five GroupKind.N4 groups from here on (bm Text82, Text86, Text90,
				// Text96, Text100) carries a Bx item with DoubleValue 0, bC -15 and bc 15 instead
				// of the three-item set above; the Text90 group also puts a toggle first.
				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text81(),
					bm = LazyStringTable.Text82(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text83(),
					LazyStringTable.Text84()
				};

				group.A(new List<EffectId>
				{
					EffectId.S159,
					EffectId.S160,
					EffectId.S161
				});

				// The single item repeats the three ids from group.A in its Bu, so S159, S160 and
				// S161 (registered together in LoadEffects) are all reached by it.
				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S159,
							EffectId.S160,
							EffectId.S161
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text85(),
					bm = LazyStringTable.Text86(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text87(),
					LazyStringTable.Text88()
				};

				group.A(new List<EffectId>
				{
					EffectId.S165,
					EffectId.S166
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S165,
							EffectId.S166
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text89(),
					bm = LazyStringTable.Text90(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text91(),
					LazyStringTable.Text92()
				};

				group.A(new List<EffectId>
				{
					EffectId.S167,
					EffectId.S168,
					EffectId.S169,
					EffectId.S172,
					EffectId.S173,
					EffectId.S174
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Unlike the six linked toggles, this one starts with BoolValue false. It
						// is paired only with the toggle in the Text115 group: SyncToggleGroup4
						// copies its value there, and SyncToggleGroup8 copies that toggle's value
						// back here.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text93(),
						BoolValue = false,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text94(),
						Bu = new List<EffectId>
						{
							EffectId.S167,
							EffectId.S168,
							EffectId.S169,
							EffectId.S172,
							EffectId.S173,
							EffectId.S174
						},
						bd = SyncToggleGroup4
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S167,
							EffectId.S168,
							EffectId.S169,
							EffectId.S172,
							EffectId.S173,
							EffectId.S174
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text95(),
					bm = LazyStringTable.Text96(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text97(),
					LazyStringTable.Text98()
				};

				group.A(new List<EffectId>
				{
					EffectId.S177,
					EffectId.S178
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S177,
							EffectId.S178
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text99(),
					bm = LazyStringTable.Text100(),
					bO = GroupKind.N4,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text101(),
					LazyStringTable.Text102()
				};

				group.A(new List<EffectId>
				{
					EffectId.S186,
					EffectId.S187
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S186,
							EffectId.S187
						}
					}
				};

				groups.Add(group);

				// The GroupKind.N10, GroupLevel.S17 groups reuse the bM values and bQ tails of the
				// first N4 groups but cover ids from S208 to S250, and each carries at most a
				// toggle. The groups with bm Text113 and Text118 get no bo list here.
				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text53(),
					bm = LazyStringTable.Text103(),
					bO = GroupKind.N10,
					bn = GroupLevel.S17,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text104(),
					LazyStringTable.Text56()
				};

				group.A(new List<EffectId>
				{
					EffectId.S208,
					EffectId.S209,
					EffectId.S210,
					EffectId.S211,
					EffectId.S212,
					EffectId.S213
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Fourth linked toggle (bm Text103, BZ Text105); SyncToggleGroup5 updates
						// the other five. Four handlers look this item up by those two strings.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text105(),
						BoolValue = true,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text59(),
						Bu = new List<EffectId>
						{
							EffectId.S208,
							EffectId.S209,
							EffectId.S210,
							EffectId.S211,
							EffectId.S212,
							EffectId.S213
						},
						bd = SyncToggleGroup5
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text69(),
					bm = LazyStringTable.Text106(),
					bO = GroupKind.N10,
					bn = GroupLevel.S17,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text107(),
					LazyStringTable.Text72()
				};

				group.A(new List<EffectId>
				{
					EffectId.S220,
					EffectId.S222
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Fifth linked toggle (bm Text106, BZ Text108), handled by
						// SyncToggleGroup6.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text108(),
						BoolValue = true,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text109(),
						Bu = new List<EffectId>
						{
							EffectId.S220,
							EffectId.S222
						},
						bd = SyncToggleGroup6
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text75(),
					bm = LazyStringTable.Text110(),
					bO = GroupKind.N10,
					bn = GroupLevel.S17,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text111(),
					LazyStringTable.Text78()
				};

				group.A(new List<EffectId>
				{
					EffectId.S214,
					EffectId.S217
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Sixth linked toggle (bm Text110, BZ Text112), handled by
						// SyncToggleGroup7.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text112(),
						BoolValue = true,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text80(),
						Bu = new List<EffectId>
						{
							EffectId.S214,
							EffectId.S217
						},
						bd = SyncToggleGroup7
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text81(),
					bm = LazyStringTable.Text113(),
					bO = GroupKind.N10,
					bn = GroupLevel.S17,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text114(),
					LazyStringTable.Text84()
				};

				group.A(new List<EffectId>
				{
					EffectId.S234,
					EffectId.S235,
					EffectId.S236
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text89(),
					bm = LazyStringTable.Text115(),
					bO = GroupKind.N10,
					bn = GroupLevel.S17,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text116(),
					LazyStringTable.Text92()
				};

				group.A(new List<EffectId>
				{
					EffectId.S239,
					EffectId.S240,
					EffectId.S241,
					EffectId.S244,
					EffectId.S245,
					EffectId.S246
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Partner of the toggle in the Text90 group; it also starts false, and
						// SyncToggleGroup8 copies its value to that one.
						Bw = LazyStringTable.Text57(),
						BZ = LazyStringTable.Text117(),
						BoolValue = false,
						BV = OptionItem.ItemKind.G1,
						By = true,
						Bz = OptionItem.DisplayMode.G2,
						BX = LazyStringTable.Text94(),
						Bu = new List<EffectId>
						{
							EffectId.S239,
							EffectId.S240,
							EffectId.S241,
							EffectId.S244,
							EffectId.S245,
							EffectId.S246
						},
						bd = SyncToggleGroup8
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text95(),
					bm = LazyStringTable.Text118(),
					bO = GroupKind.N10,
					bn = GroupLevel.S17,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text119(),
					LazyStringTable.Text98()
				};

				group.A(new List<EffectId>
				{
					EffectId.S249,
					EffectId.S250
				});

				groups.Add(group);

				// The three GroupKind.N5 groups and the GroupKind.N6 group after them list their
				// ids only through group.A; of these four, only the N6 group carries an
				// OptionItem.
				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text53(),
					bm = LazyStringTable.Text120(),
					bO = GroupKind.N5,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text121(),
					LazyStringTable.Text56()
				};

				group.A(new List<EffectId>
				{
					EffectId.S189,
					EffectId.S190,
					EffectId.S191
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text69(),
					bm = LazyStringTable.Text122(),
					bO = GroupKind.N5,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text123(),
					LazyStringTable.Text72()
				};

				group.A(new List<EffectId>
				{
					EffectId.S197,
					EffectId.S198
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text75(),
					bm = LazyStringTable.Text124(),
					bO = GroupKind.N5,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text125(),
					LazyStringTable.Text78()
				};

				group.A(new List<EffectId>
				{
					EffectId.S194
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text53(),
					bm = LazyStringTable.Text126(),
					bO = GroupKind.N6,
					bn = GroupLevel.S16,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text127(),
					LazyStringTable.Text56()
				};

				group.A(new List<EffectId>
				{
					EffectId.S323,
					EffectId.S324
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// Bu here lists S328 as well as the S323 and S324 passed to group.A. This
						// is the only item in the tree with ItemType.N3 and bD 0.01, and its
						// DoubleValue equals its bc, both 100.
						Bx = LazyStringTable.Text128(),
						BY = LazyStringTable.Text129(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N3,
						DoubleValue = 100.0,
						bC = 1.0,
						bc = 100.0,
						bD = 0.01,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S323,
							EffectId.S324,
							EffectId.S328
						}
					}
				};

				groups.Add(group);

				// From here on, each group uses a GroupLevel value that no other group in the tree
				// uses; several of these groups have a single bQ entry and no items.
				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text130(),
					bM = LazyStringTable.Text131(),
					bO = GroupKind.N7,
					bn = GroupLevel.S1,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text132()
				};

				group.A(new List<EffectId>
				{
					EffectId.S8
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text133(),
					bM = LazyStringTable.Text134(),
					bO = GroupKind.N7,
					bn = GroupLevel.S13,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text135()
				};

				group.A(new List<EffectId>
				{
					EffectId.S121,
					EffectId.S122
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						// ItemType.N6 with bD 0.1 and a DoubleValue of 1, between bC 0.1 and bc 5.
						// It applies to S121 and S122, which LoadEffects registers together in one
						// guarded block.
						Bx = LazyStringTable.Text136(),
						BY = LazyStringTable.Text137(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N6,
						DoubleValue = 1.0,
						bC = 0.1,
						bc = 5.0,
						bD = 0.1,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S121,
							EffectId.S122
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text138(),
					bM = LazyStringTable.Text139(),
					bO = GroupKind.N7,
					bn = GroupLevel.S15,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text140()
				};

				group.A(new List<EffectId>
				{
					EffectId.S133,
					EffectId.S134
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text141(),
					bm = LazyStringTable.Text142(),
					bO = GroupKind.N7,
					bn = GroupLevel.S12,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text143()
				};

				group.A(new List<EffectId>
				{
					EffectId.S115,
					EffectId.S116
				});

				// This group carries four items of different ItemType (N2, N3, N7, N4). The last
				// one spans bC -100 to bc 100, like the second item of the GroupLevel.S18 group
				// further down.
				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text60(),
						BY = LazyStringTable.Text61(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N2,
						DoubleValue = 100.0,
						bC = 30.0,
						bc = 100.0,
						Bu = new List<EffectId>
						{
							EffectId.S115,
							EffectId.S116
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text144(),
						BZ = LazyStringTable.Text145(),
						BU = ItemType.N3,
						DoubleValue = 100.0,
						bC = 30.0,
						bc = 100.0,
						Bu = new List<EffectId>
						{
							EffectId.S115,
							EffectId.S116
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text146(),
						BZ = LazyStringTable.Text147(),
						BU = ItemType.N7,
						DoubleValue = 1.0,
						bC = 0.5,
						bc = 3.0,
						bD = 0.1,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S115,
							EffectId.S116
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text148(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -100.0,
						bc = 100.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S115,
							EffectId.S116
						}
					}
				};

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text149(),
					bM = LazyStringTable.Text150(),
					bO = GroupKind.N7,
					bn = GroupLevel.S14,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text151()
				};

				group.A(new List<EffectId>
				{
					EffectId.S125,
					EffectId.S126,
					EffectId.S129,
					EffectId.S130
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text152(),
					bM = LazyStringTable.Text153(),
					bO = GroupKind.N7,
					bn = GroupLevel.S11,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text154(),
					LazyStringTable.Text155()
				};

				group.A(new List<EffectId>
				{
					EffectId.S107,
					EffectId.S108,
					EffectId.S111,
					EffectId.S112
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text156(),
					bm = LazyStringTable.Text157(),
					bO = GroupKind.N7,
					bn = GroupLevel.S9,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text158(),
					LazyStringTable.Text155()
				};

				// The ten ids are the pairs registered together in the S81 block of LoadEffects
				// (S81/S82, S91/S92, S85/S86, S95/S96, S89/S90), listed here in a different order
				// from the registration order.
				group.A(new List<EffectId>
				{
					EffectId.S81,
					EffectId.S82,
					EffectId.S91,
					EffectId.S92,
					EffectId.S85,
					EffectId.S86,
					EffectId.S95,
					EffectId.S96,
					EffectId.S89,
					EffectId.S90
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text159(),
					bM = LazyStringTable.Text160(),
					bO = GroupKind.N9,
					bn = GroupLevel.S10,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text161(),
					LazyStringTable.Text162()
				};

				group.A(new List<EffectId>
				{
					EffectId.S99,
					EffectId.S100
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bm = LazyStringTable.Text163(),
					bM = LazyStringTable.Text164(),
					bO = GroupKind.N9,
					bn = GroupLevel.S7,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text165(),
					LazyStringTable.Text166(),
					LazyStringTable.Text167()
				};

				group.A(new List<EffectId>
				{
					EffectId.S65,
					EffectId.S69
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text168(),
					bm = LazyStringTable.Text169(),
					bO = GroupKind.N9,
					bn = GroupLevel.S6,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text170(),
					LazyStringTable.Text166(),
					LazyStringTable.Text171()
				};

				group.A(new List<EffectId>
				{
					EffectId.S39,
					EffectId.S40,
					EffectId.S41,
					EffectId.S42,
					EffectId.S43,
					EffectId.S52,
					EffectId.S53,
					EffectId.S54,
					EffectId.S55,
					EffectId.S56
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text172(),
					bm = LazyStringTable.Text173(),
					bO = GroupKind.N8,
					bn = GroupLevel.S4,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text174()
				};

				group.A(new List<EffectId>
				{
					EffectId.S28,
					EffectId.S29,
					EffectId.S30
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text175(),
					bm = LazyStringTable.Text176(),
					bO = GroupKind.N8,
					bn = GroupLevel.S3,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text177()
				};

				group.A(new List<EffectId>
				{
					EffectId.S17,
					EffectId.S18,
					EffectId.S19
				});

				groups.Add(group);

				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text178(),
					bm = LazyStringTable.Text179(),
					bO = GroupKind.N8,
					bn = GroupLevel.S5,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text180(),
					LazyStringTable.Text181()
				};

				group.A(new List<EffectId>
				{
					EffectId.S37,
					EffectId.S38
				});

				groups.Add(group);

				// Eight ids from the S333 block of LoadEffects, including S343, whose paths depend
				// on VariantTag there. group.A lists them in the same order as the Bu lists of
				// both items.
				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text182(),
					bm = LazyStringTable.Text183(),
					bO = GroupKind.N3,
					bn = GroupLevel.S18,
					bN = true
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text184()
				};

				group.A(new List<EffectId>
				{
					EffectId.S342,
					EffectId.S341,
					EffectId.S337,
					EffectId.S338,
					EffectId.S333,
					EffectId.S334,
					EffectId.S335,
					EffectId.S343
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text60(),
						BY = LazyStringTable.Text61(),
						BZ = LazyStringTable.Text62(),
						BU = ItemType.N2,
						DoubleValue = 100.0,
						bC = 20.0,
						bc = 100.0,
						Bu = new List<EffectId>
						{
							EffectId.S342,
							EffectId.S341,
							EffectId.S337,
							EffectId.S338,
							EffectId.S333,
							EffectId.S334,
							EffectId.S335,
							EffectId.S343
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text148(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 0.0,
						bC = -100.0,
						bc = 100.0,
						By = true,
						Bu = new List<EffectId>
						{
							EffectId.S342,
							EffectId.S341,
							EffectId.S337,
							EffectId.S338,
							EffectId.S333,
							EffectId.S334,
							EffectId.S335,
							EffectId.S343
						}
					}
				};

				groups.Add(group);

				// The only group given bs, a one-element int array that the runtime fills with 0.
				// Its two items set By false, while the other items either set By true or leave it
				// unset.
				group = new OptionGroup(this)
				{
					bM = LazyStringTable.Text185(),
					bm = LazyStringTable.Text186(),
					bO = GroupKind.N3,
					bn = GroupLevel.S2,
					bN = true,
					bs = new int[1]
				};

				group.bQ = new List<string>
				{
					LazyStringTable.Text187()
				};

				group.A(new List<EffectId>
				{
					EffectId.S9,
					EffectId.S10,
					EffectId.S11,
					EffectId.S12,
					EffectId.S13
				});

				group.bo = new List<OptionItem>
				{
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text188(),
						BY = LazyStringTable.Text189(),
						BZ = LazyStringTable.Text65(),
						BU = ItemType.N4,
						DoubleValue = 15.0,
						bC = 0.0,
						bc = 120.0,
						By = false,
						Bu = new List<EffectId>
						{
							EffectId.S9,
							EffectId.S10,
							EffectId.S11,
							EffectId.S12,
							EffectId.S13
						}
					},
					new OptionItem(this)
					{
						Bx = LazyStringTable.Text63(),
						BY = LazyStringTable.Text64(),
						BZ = LazyStringTable.Text190(),
						BU = ItemType.N2,
						DoubleValue = 25.0,
						bC = 5.0,
						bc = 300.0,
						By = false,
						Bu = new List<EffectId>
						{
							EffectId.S9,
							EffectId.S10,
							EffectId.S11,
							EffectId.S12,
							EffectId.S13
						}
					}
				};

				groups.Add(group);

				// m is assigned only here, inside the null check, so the tree is built at most
				// once while m stays set. The tuple assignment that follows runs on every call and
				// overwrites both b and m with what l.A(B, m) returns, and that list is the one
				// the SyncToggleGroup handlers search.
				m = groups;
			}

			(b, m) = l.A(B, m);

			Console.WriteLine(LazyStringTable.Text191());
		}
		#endregion

		#region Effects
		/// <summary>
		/// Builds the effect table for the current l.A() data, and the order of its steps matters.
		/// The tags must be set before the registration blocks, which splice them into path
		/// strings. ApplyEffectPositions must follow those blocks because it indexes O for ids they
		/// register, and base.LoadEffects runs last, once the positions are in place.
		/// </summary>
		public override void LoadEffects()
		{
			Console.WriteLine(LazyStringTable.Text192());

			// Since VehicleName is lowercased and string.Contains is ordinal and case-sensitive, a
			// marker string containing an uppercase letter never matches below.
			VehicleName = l.A().Dn.ToLower();

			I = F.IndexOf(TextUtil.a(l.A().DM, TextUtil.A(Builder.Sg, LazyStringTable.Text193())).ToLower());

			// Any one of the three markers is enough. Otherwise VariantTag is reset to its initial
			// value, so a Text197 set by an earlier call does not carry over.
			if (VehicleName.Contains(LazyStringTable.Text194()) || VehicleName.Contains(LazyStringTable.Text195()) || VehicleName.Contains(LazyStringTable.Text196()))
			{
				VariantTag = LazyStringTable.Text197();
			}

			else
			{
				VariantTag = LazyStringTable.Text23();
			}

			// Worked example: I = 4 gives BodyTag Text20 and SideTag Text198, so bodySet later
			// stays Text307 and sidePrefix becomes Text208. I = 1 gives Text19 and Text22, so
			// bodySet becomes Text308 and sidePrefix stays Text207.
			switch (I)
			{
				case 0:
				{
					BodyTag = LazyStringTable.Text18();

					SideTag = LazyStringTable.Text22();

					break;
				}

				case 1:
				{
					BodyTag = LazyStringTable.Text19();

					SideTag = LazyStringTable.Text22();

					break;
				}

				case 2:
				{
					BodyTag = LazyStringTable.Text19();

					SideTag = LazyStringTable.Text198();

					break;
				}

				case 3:
				{
					BodyTag = LazyStringTable.Text20();

					SideTag = LazyStringTable.Text22();

					break;
				}

				case 4:
				{
					BodyTag = LazyStringTable.Text20();

					SideTag = LazyStringTable.Text198();

					break;
				}

				case 5:
				{
					BodyTag = LazyStringTable.Text21();

					SideTag = LazyStringTable.Text22();

					break;
				}

				case 6:
				{
					BodyTag = LazyStringTable.Text21();

					SideTag = LazyStringTable.Text198();

					break;
				}
			}

			// Each block checks only its first id; when O already holds that id, the whole block
			// is skipped, including the companion ids it registers. While O keeps them,
			// definitions from an earlier call keep the tag-dependent strings they were built
			// with, but ApplyEffectPositions resets their positions on every call.
			if (!O.ContainsKey(EffectId.S8))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S8,

					S = new List<string>
					{
						LazyStringTable.Text199(),
						LazyStringTable.Text200(),
						LazyStringTable.Text201()
					},

					T = 20,

					U = 0.05f
				});
			}

			// S121 and S122 get identical definitions built separately, with no s flag on either.
			// Compare pairs such as S133/S134 below, where only the second sets s = true.
			if (!O.ContainsKey(EffectId.S121))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S121,

					S = new List<string>
					{
						LazyStringTable.Text202(),
						LazyStringTable.Text203()
					},

					T = 5
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S122,

					S = new List<string>
					{
						LazyStringTable.Text202(),
						LazyStringTable.Text203()
					},

					T = 5
				});
			}

			if (!O.ContainsKey(EffectId.S99))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S99,

					S = new List<string>
					{
						LazyStringTable.Text204() + SideTag + LazyStringTable.Text205(),
						LazyStringTable.Text204() + SideTag + LazyStringTable.Text206()
					},

					T = 10
				});

				// S100 is registered from a Clone of O[S99][0] straight after the S99 definition
				// is passed to n.A, so this line depends on that call having made O[S99]
				// available. The cast to EffectState throws InvalidCastException if Clone returns
				// any other type. ApplyEffectPositions later gives S99 and S100 separate aX
				// values.
				n.A(EffectId.S100, (EffectState)O[EffectId.S99][0].Clone());
			}

			string sidePrefix = LazyStringTable.Text207();

			if (SideTag == LazyStringTable.Text198())
			{
				sidePrefix = LazyStringTable.Text208();
			}

			if (!O.ContainsKey(EffectId.S133))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S133,

					S = new List<string>
					{
						sidePrefix + LazyStringTable.Text205(),
						sidePrefix + LazyStringTable.Text206()
					},

					T = 20
				});

				// Second of the pair: the same two paths and T 20, with s = true.
				// ApplyEffectPositions places it at x values that are the negatives of S133's.
				n.A(new EffectDefinition
				{
					q = EffectId.S134,

					S = new List<string>
					{
						sidePrefix + LazyStringTable.Text205(),
						sidePrefix + LazyStringTable.Text206()
					},

					s = true,

					T = 20
				});
			}

			// S115 and S116 follow the S133/S134 pattern: shared paths, s = true on the second,
			// and x positions of -5.804 and 5.804.
			if (!O.ContainsKey(EffectId.S115))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S115,

					S = new List<string>
					{
						LazyStringTable.Text209(),
						LazyStringTable.Text210()
					},

					T = 15
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S116,

					S = new List<string>
					{
						LazyStringTable.Text209(),
						LazyStringTable.Text210()
					},

					s = true,

					T = 15
				});
			}

			// Four ids come from two definitions. S125 and S129 are built from SideTag-spliced
			// paths with different T values (20 and 15), and S126 and S130 are clones of them. In
			// ApplyEffectPositions, S125 and S129 share one point and S126 and S130 share the
			// other.
			if (!O.ContainsKey(EffectId.S125))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S125,

					S = new List<string>
					{
						LazyStringTable.Text211() + SideTag + LazyStringTable.Text212(),
						LazyStringTable.Text211() + SideTag + LazyStringTable.Text213()
					},

					T = 20,

					U = 0.05f
				});

				n.A(EffectId.S126, (EffectState)O[EffectId.S125][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S129,

					S = new List<string>
					{
						LazyStringTable.Text211() + SideTag + LazyStringTable.Text214(),
						LazyStringTable.Text211() + SideTag + LazyStringTable.Text215()
					},

					T = 15,

					U = 0.05f
				});

				n.A(EffectId.S130, (EffectState)O[EffectId.S129][0].Clone());
			}

			// S107/S108 and S111/S112 are two separately guarded define-and-clone pairs; each
			// clone line has to stay after its own n.A call.
			if (!O.ContainsKey(EffectId.S107))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S107,

					S = new List<string>
					{
						LazyStringTable.Text216(),
						LazyStringTable.Text217()
					},

					T = 10
				});

				n.A(EffectId.S108, (EffectState)O[EffectId.S107][0].Clone());
			}

			if (!O.ContainsKey(EffectId.S111))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S111,

					S = new List<string>
					{
						LazyStringTable.Text218(),
						LazyStringTable.Text219()
					},

					T = 10
				});

				n.A(EffectId.S112, (EffectState)O[EffectId.S111][0].Clone());
			}

			// Ten ids under one guard: four define-and-clone pairs (S81/S82, S85/S86, S91/S92,
			// S95/S96) plus S89 and S90, which are defined separately with identical paths. S85
			// and S95 set s = true, and their clones are taken from those definitions.
			if (!O.ContainsKey(EffectId.S81))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S81,

					S = new List<string>
					{
						LazyStringTable.Text220(),
						LazyStringTable.Text221()
					},

					T = 15
				});

				n.A(EffectId.S82, (EffectState)O[EffectId.S81][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S85,

					S = new List<string>
					{
						LazyStringTable.Text222(),
						LazyStringTable.Text223()
					},

					T = 15,

					s = true
				});

				n.A(EffectId.S86, (EffectState)O[EffectId.S85][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S91,

					S = new List<string>
					{
						LazyStringTable.Text224(),
						LazyStringTable.Text225()
					},

					T = 15
				});

				n.A(EffectId.S92, (EffectState)O[EffectId.S91][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S95,

					S = new List<string>
					{
						LazyStringTable.Text226(),
						LazyStringTable.Text227()
					},

					T = 15,

					s = true
				});

				n.A(EffectId.S96, (EffectState)O[EffectId.S95][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S89,

					S = new List<string>
					{
						LazyStringTable.Text228(),
						LazyStringTable.Text229()
					},

					T = 15
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S90,

					S = new List<string>
					{
						LazyStringTable.Text228(),
						LazyStringTable.Text229()
					},

					T = 15
				});
			}

			if (!O.ContainsKey(EffectId.S17))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S17,

					S = new List<string>
					{
						LazyStringTable.Text230(),
						LazyStringTable.Text231()
					},

					T = 10
				});

				n.A(EffectId.S18, (EffectState)O[EffectId.S17][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S19,

					S = new List<string>
					{
						LazyStringTable.Text232(),
						LazyStringTable.Text233()
					},

					T = 10
				});
			}

			// S28 and S30 share paths, with s = true on S30, and sit at x -3.48 and 3.48. S29 has
			// separate paths and a position that depends on I.
			if (!O.ContainsKey(EffectId.S28))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S28,

					S = new List<string>
					{
						LazyStringTable.Text234(),
						LazyStringTable.Text235()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S29,

					S = new List<string>
					{
						LazyStringTable.Text236(),
						LazyStringTable.Text237()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S30,

					S = new List<string>
					{
						LazyStringTable.Text234(),
						LazyStringTable.Text235()
					},

					s = true,

					T = 10
				});
			}

			// S37 and S38 share paths, with s = true on S38, and are placed at x -0.586 and 0.586
			// (written as 0.585999999999999).
			if (!O.ContainsKey(EffectId.S37))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S37,

					S = new List<string>
					{
						LazyStringTable.Text238(),
						LazyStringTable.Text239()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S38,

					S = new List<string>
					{
						LazyStringTable.Text238(),
						LazyStringTable.Text239()
					},

					s = true,

					T = 10
				});
			}

			// Six ids under the S137 guard, all with T 50. S138 and S143 are s = true copies of
			// S137's and S142's paths, while S139 and S144 have their own paths and positions set
			// per I.
			if (!O.ContainsKey(EffectId.S137))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S137,

					S = new List<string>
					{
						LazyStringTable.Text240(),
						LazyStringTable.Text241()
					},

					T = 50
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S138,

					S = new List<string>
					{
						LazyStringTable.Text240(),
						LazyStringTable.Text241()
					},

					s = true,

					T = 50
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S139,

					S = new List<string>
					{
						LazyStringTable.Text242(),
						LazyStringTable.Text243()
					},

					T = 50
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S142,

					S = new List<string>
					{
						LazyStringTable.Text244(),
						LazyStringTable.Text245()
					},

					T = 50
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S143,

					S = new List<string>
					{
						LazyStringTable.Text244(),
						LazyStringTable.Text245()
					},

					s = true,

					T = 50
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S144,

					S = new List<string>
					{
						LazyStringTable.Text246(),
						LazyStringTable.Text247()
					},

					T = 50
				});
			}

			if (!O.ContainsKey(EffectId.S151))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S151,

					S = new List<string>
					{
						LazyStringTable.Text248(),
						LazyStringTable.Text249()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S153,

					S = new List<string>
					{
						LazyStringTable.Text250(),
						LazyStringTable.Text251()
					},

					T = 15,

					U = 0.05f
				});
			}

			if (!O.ContainsKey(EffectId.S157))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S157,

					S = new List<string>
					{
						LazyStringTable.Text252(),
						LazyStringTable.Text253()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S155,

					S = new List<string>
					{
						LazyStringTable.Text254(),
						LazyStringTable.Text255()
					},

					T = 15,

					U = 0.05f
				});
			}

			// S165 and S166 share paths and U 0.01f. S165's position comes from a two-key aw table
			// set per I, and ApplyEffectPositions assigns no position to S166.
			if (!O.ContainsKey(EffectId.S165))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S165,

					S = new List<string>
					{
						LazyStringTable.Text256(),
						LazyStringTable.Text257()
					},

					T = 10,

					U = 0.01f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S166,

					S = new List<string>
					{
						LazyStringTable.Text256(),
						LazyStringTable.Text257()
					},

					T = 10,

					s = true,

					U = 0.01f
				});
			}

			// leftPrefix and rightPrefix are chosen by VariantTag, so this block needs VariantTag
			// already set. S161 uses fixed paths that do not depend on the variant.
			if (!O.ContainsKey(EffectId.S159))
			{
				string leftPrefix;

				string rightPrefix;

				if (VariantTag == LazyStringTable.Text197())
				{
					leftPrefix = LazyStringTable.Text258();

					rightPrefix = LazyStringTable.Text259();
				}

				else
				{
					leftPrefix = LazyStringTable.Text260();

					rightPrefix = LazyStringTable.Text261();
				}

				n.A(new EffectDefinition
				{
					q = EffectId.S159,

					S = new List<string>
					{
						leftPrefix + LazyStringTable.Text205(),
						leftPrefix + LazyStringTable.Text206()
					},

					T = 6,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S160,

					S = new List<string>
					{
						rightPrefix + LazyStringTable.Text205(),
						rightPrefix + LazyStringTable.Text206()
					},

					T = 6,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S161,

					S = new List<string>
					{
						LazyStringTable.Text262(),
						LazyStringTable.Text263()
					},

					T = 6,

					U = 0.05f
				});
			}

			if (!O.ContainsKey(EffectId.S167))
			{
				string prefix;

				if (VariantTag == LazyStringTable.Text197())
				{
					prefix = LazyStringTable.Text264();
				}

				else
				{
					prefix = LazyStringTable.Text265();
				}

				// t is evaluated once, from l.A().D() at the moment this definition is built:
				// minus 1 here and for S172, minus 3 for S169 and S174. Every definition in this
				// block sets r = true.
				n.A(new EffectDefinition
				{
					q = EffectId.S167,

					S = new List<string>
					{
						prefix + LazyStringTable.Text205(),
						prefix + LazyStringTable.Text206()
					},

					T = 6,

					r = true,

					U = 0.05f,

					t = l.A().D() - 1
				});

				// S168 clones S167, and S173 clones S172 further down, so each clone line depends
				// on the n.A call just above it.
				n.A(EffectId.S168, (EffectState)O[EffectId.S167][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S169,

					S = new List<string>
					{
						LazyStringTable.Text266(),
						LazyStringTable.Text267()
					},

					T = 6,

					r = true,

					t = l.A().D() - 3
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S172,

					S = new List<string>
					{
						prefix + LazyStringTable.Text268(),
						prefix + LazyStringTable.Text269()
					},

					T = 6,

					r = true,

					U = 0.05f,

					t = l.A().D() - 1
				});

				n.A(EffectId.S173, (EffectState)O[EffectId.S172][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S174,

					S = new List<string>
					{
						LazyStringTable.Text270(),
						LazyStringTable.Text271()
					},

					T = 6,

					r = true,

					t = l.A().D() - 3
				});
			}

			if (!O.ContainsKey(EffectId.S177))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S177,

					S = new List<string>
					{
						LazyStringTable.Text272(),
						LazyStringTable.Text273()
					},

					T = 6,

					r = true,

					t = l.A().D() - 4
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S178,

					S = new List<string>
					{
						LazyStringTable.Text274(),
						LazyStringTable.Text275()
					},

					T = 6,

					r = true,

					t = l.A().D() - 5
				});
			}

			if (!O.ContainsKey(EffectId.S186))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S186,

					S = new List<string>
					{
						LazyStringTable.Text276(),
						LazyStringTable.Text277()
					},

					T = 6
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S187,

					S = new List<string>
					{
						LazyStringTable.Text276(),
						LazyStringTable.Text277()
					},

					T = 6,

					s = true
				});
			}

			// These six definitions set only q, S and sometimes s, leaving T, U, t and r at
			// whatever EffectDefinition starts them with. S209 and S212 are the s = true partners
			// of S208 and S211.
			if (!O.ContainsKey(EffectId.S208))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S208,

					S = new List<string>
					{
						LazyStringTable.Text278()
					}
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S209,

					S = new List<string>
					{
						LazyStringTable.Text278()
					},

					s = true
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S210,

					S = new List<string>
					{
						LazyStringTable.Text279()
					}
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S211,

					S = new List<string>
					{
						LazyStringTable.Text280()
					}
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S212,

					S = new List<string>
					{
						LazyStringTable.Text280()
					},

					s = true
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S213,

					S = new List<string>
					{
						LazyStringTable.Text281()
					}
				});
			}

			// S214/S217 here, and S220/S222 in the next block, each pair two single-path
			// definitions with U 0.05f and no T.
			if (!O.ContainsKey(EffectId.S214))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S214,

					S = new List<string>
					{
						LazyStringTable.Text282()
					},

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S217,

					S = new List<string>
					{
						LazyStringTable.Text283()
					},

					U = 0.05f
				});
			}

			if (!O.ContainsKey(EffectId.S220))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S220,

					S = new List<string>
					{
						LazyStringTable.Text284()
					},

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S222,

					S = new List<string>
					{
						LazyStringTable.Text285()
					},

					U = 0.05f
				});
			}

			// Repeats the VariantTag-based prefix choice of the S159 block with new locals, so
			// this block builds its paths correctly even when the S159 block was skipped.
			if (!O.ContainsKey(EffectId.S234))
			{
				string leftPrefix;

				string rightPrefix;

				if (VariantTag == LazyStringTable.Text197())
				{
					leftPrefix = LazyStringTable.Text258();

					rightPrefix = LazyStringTable.Text259();
				}

				else
				{
					leftPrefix = LazyStringTable.Text260();

					rightPrefix = LazyStringTable.Text261();
				}

				n.A(new EffectDefinition
				{
					q = EffectId.S234,

					S = new List<string>
					{
						leftPrefix + LazyStringTable.Text286()
					}
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S235,

					S = new List<string>
					{
						rightPrefix + LazyStringTable.Text286()
					}
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S236,

					S = new List<string>
					{
						LazyStringTable.Text287()
					}
				});
			}

			// Follows the S167 block for S239 to S246: the same prefix choice and the same t
			// offsets (-1 for S239, S244 and their clones, -3 for S241 and S246), but with single
			// paths and r = true.
			if (!O.ContainsKey(EffectId.S239))
			{
				string prefix;

				if (VariantTag == LazyStringTable.Text197())
				{
					prefix = LazyStringTable.Text264();
				}

				else
				{
					prefix = LazyStringTable.Text265();
				}

				n.A(new EffectDefinition
				{
					q = EffectId.S239,

					S = new List<string>
					{
						prefix + LazyStringTable.Text286()
					},

					t = l.A().D() - 1,

					r = true
				});

				n.A(EffectId.S240, (EffectState)O[EffectId.S239][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S241,

					S = new List<string>
					{
						LazyStringTable.Text288()
					},

					t = l.A().D() - 3,

					r = true
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S244,

					S = new List<string>
					{
						prefix + LazyStringTable.Text289()
					},

					t = l.A().D() - 1,

					r = true
				});

				n.A(EffectId.S245, (EffectState)O[EffectId.S244][0].Clone());

				n.A(new EffectDefinition
				{
					q = EffectId.S246,

					S = new List<string>
					{
						LazyStringTable.Text290()
					},

					t = l.A().D() - 3,

					r = true
				});
			}

			// S249 and S250 use the -4 and -5 offsets of S177/S178 and share their positions in
			// ApplyEffectPositions.
			if (!O.ContainsKey(EffectId.S249))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S249,

					S = new List<string>
					{
						LazyStringTable.Text291()
					},

					t = l.A().D() - 4,

					r = true
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S250,

					S = new List<string>
					{
						LazyStringTable.Text292()
					},

					t = l.A().D() - 5,

					r = true
				});
			}

			// S328 is registered here under the S323 guard. It is also the extra id listed in the
			// Bu of the item in BuildSettingsTree's S323 group.
			if (!O.ContainsKey(EffectId.S323))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S323,

					S = new List<string>
					{
						LazyStringTable.Text293(),
						LazyStringTable.Text294()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S324,

					S = new List<string>
					{
						LazyStringTable.Text293(),
						LazyStringTable.Text294()
					},

					T = 10,

					s = true
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S328,

					S = new List<string>
					{
						LazyStringTable.Text295(),
						LazyStringTable.Text296()
					},

					T = 10
				});
			}

			// One guard covers five ids from three settings groups (S189 to S191, S194, S197). If
			// S189 is already present, S194 and S197 are not registered here either.
			if (!O.ContainsKey(EffectId.S189))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S189,

					S = new List<string>
					{
						LazyStringTable.Text297(),
						LazyStringTable.Text298()
					},

					T = 6
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S190,

					S = new List<string>
					{
						LazyStringTable.Text297(),
						LazyStringTable.Text298()
					},

					s = true,

					T = 6
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S191,

					S = new List<string>
					{
						LazyStringTable.Text299(),
						LazyStringTable.Text300()
					},

					T = 6
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S194,

					S = new List<string>
					{
						LazyStringTable.Text301(),
						LazyStringTable.Text302()
					},

					T = 6,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S197,

					S = new List<string>
					{
						LazyStringTable.Text303(),
						LazyStringTable.Text304()
					},

					T = 6,

					U = 0.01f
				});
			}

			// S65 and S69 share paths, with s = true on S69, and are placed at x -13.4 and 13.4.
			if (!O.ContainsKey(EffectId.S65))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S65,

					S = new List<string>
					{
						LazyStringTable.Text305(),
						LazyStringTable.Text306()
					},

					T = 5
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S69,

					S = new List<string>
					{
						LazyStringTable.Text305(),
						LazyStringTable.Text306()
					},

					s = true,

					T = 5
				});
			}

			if (!O.ContainsKey(EffectId.S39))
			{
				string bodySet = LazyStringTable.Text307();

				if (BodyTag == LazyStringTable.Text18() || BodyTag == LazyStringTable.Text19())
				{
					bodySet = LazyStringTable.Text308();
				}

				// Every path in this block is Text309 + bodySet + a suffix. S39 to S43 use the
				// suffix runs Text310–335, 336–343, 344–353, 354–357 and 358–363, and S52 to S56
				// repeat those runs with s = true and a t offset of -5 instead of -4.
				n.A(new EffectDefinition
				{
					q = EffectId.S39,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text310(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text311(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text312(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text313(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text314(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text315(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text316(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text317(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text318(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text319(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text320(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text321(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text322(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text323(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text324(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text325(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text326(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text327(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text328(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text329(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text330(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text331(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text332(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text333(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text334(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text335()
					},

					T = 15,

					t = l.A().D() - 4
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S40,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text336(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text337(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text338(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text339(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text340(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text341(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text342(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text343()
					},

					T = 15,

					t = l.A().D() - 4
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S41,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text344(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text345(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text346(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text347(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text348(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text349(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text350(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text351(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text352(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text353()
					},

					T = 15,

					t = l.A().D() - 4
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S42,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text354(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text355(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text356(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text357()
					},

					T = 10,

					t = l.A().D() - 4
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S43,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text358(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text359(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text360(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text361(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text362(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text363()
					},

					T = 10,

					t = l.A().D() - 4
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S52,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text310(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text311(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text312(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text313(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text314(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text315(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text316(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text317(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text318(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text319(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text320(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text321(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text322(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text323(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text324(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text325(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text326(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text327(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text328(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text329(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text330(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text331(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text332(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text333(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text334(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text335()
					},

					T = 15,

					s = true,

					t = l.A().D() - 5
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S53,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text336(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text337(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text338(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text339(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text340(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text341(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text342(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text343()
					},

					T = 15,

					s = true,

					t = l.A().D() - 5
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S54,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text344(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text345(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text346(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text347(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text348(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text349(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text350(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text351(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text352(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text353()
					},

					T = 15,

					s = true,

					t = l.A().D() - 5
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S55,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text354(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text355(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text356(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text357()
					},

					T = 10,

					s = true,

					t = l.A().D() - 5
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S56,

					S = new List<string>
					{
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text358(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text359(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text360(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text361(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text362(),
						LazyStringTable.Text309() + bodySet + LazyStringTable.Text363()
					},

					T = 10,

					s = true,

					t = l.A().D() - 5
				});
			}

			// Eight ids. S333, S334, S337 and S338 later get aw tables instead of aX, S342's paths
			// splice in BodyTag, and S343's paths depend on VariantTag.
			if (!O.ContainsKey(EffectId.S333))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S333,

					S = new List<string>
					{
						LazyStringTable.Text364(),
						LazyStringTable.Text365()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S334,

					S = new List<string>
					{
						LazyStringTable.Text366(),
						LazyStringTable.Text367()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S335,

					S = new List<string>
					{
						LazyStringTable.Text368(),
						LazyStringTable.Text369()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S337,

					S = new List<string>
					{
						LazyStringTable.Text370(),
						LazyStringTable.Text371()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S338,

					S = new List<string>
					{
						LazyStringTable.Text372(),
						LazyStringTable.Text373()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S341,

					S = new List<string>
					{
						LazyStringTable.Text374(),
						LazyStringTable.Text375()
					},

					T = 15,

					U = 0.05f
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S342,

					S = new List<string>
					{
						LazyStringTable.Text376() + BodyTag + LazyStringTable.Text205(),
						LazyStringTable.Text376() + BodyTag + LazyStringTable.Text206()
					},

					T = 15,

					U = 0.05f
				});

				// Both branches register S343 with the same T and U; only the paths differ:
				// Text377/378 for the Text197 variant, Text379/380 otherwise.
				if (VariantTag == LazyStringTable.Text197())
				{
					n.A(new EffectDefinition
					{
						q = EffectId.S343,

						S = new List<string>
						{
							LazyStringTable.Text377(),
							LazyStringTable.Text378()
						},

						T = 15,

						U = 0.05f
					});
				}

				else
				{
					n.A(new EffectDefinition
					{
						q = EffectId.S343,

						S = new List<string>
						{
							LazyStringTable.Text379(),
							LazyStringTable.Text380()
						},

						T = 15,

						U = 0.05f
					});
				}
			}

			// S9 to S13 each have their own paths and T 10; ApplyEffectPositions puts all five at
			// one point that depends on I.
			if (!O.ContainsKey(EffectId.S9))
			{
				n.A(new EffectDefinition
				{
					q = EffectId.S9,

					S = new List<string>
					{
						LazyStringTable.Text381(),
						LazyStringTable.Text382()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S10,

					S = new List<string>
					{
						LazyStringTable.Text383(),
						LazyStringTable.Text384()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S11,

					S = new List<string>
					{
						LazyStringTable.Text385(),
						LazyStringTable.Text386()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S12,

					S = new List<string>
					{
						LazyStringTable.Text387(),
						LazyStringTable.Text388()
					},

					T = 10
				});

				n.A(new EffectDefinition
				{
					q = EffectId.S13,

					S = new List<string>
					{
						LazyStringTable.Text389(),
						LazyStringTable.Text390()
					},

					T = 10
				});
			}

			// Has to come after every registration block, because it indexes O directly for ids
			// such as S99, S133 and S333, so those ids must be present by then.
			ApplyEffectPositions();

			// Called last, once the positions are written.
			base.LoadEffects();
		}
		#endregion

		#region Run-time
		/// <summary>
		/// Passes RunBuildSteps to the inherited A as a method group; the timing of the steps is
		/// left to A.
		/// </summary>
		public override void QueueBuildSteps()
		{
			A(RunBuildSteps);
		}

		private void ApplyEffectPositions()
		{
			// Any SideTag other than Text22, including Text198 and the initial value, takes the
			// else branch. Worked example: with SideTag Text198, S133 goes to (-5.189, -3.742,
			// 1.793) instead of (-5.845, -2.699, -1.818), and S134 to the same point with x
			// positive.
			if (SideTag == LazyStringTable.Text22())
			{
				O[EffectId.S133][0].aX = new Point3D(-5.845, -2.699, -1.818);

				O[EffectId.S134][0].aX = new Point3D(5.845, -2.699, -1.818);
			}

			else
			{
				O[EffectId.S133][0].aX = new Point3D(-5.189, -3.742, 1.793);

				O[EffectId.S134][0].aX = new Point3D(5.189, -3.742, 1.793);
			}

			Point3D leftPosition;

			Point3D rightPosition;

			// The two SideTag sets for S99 and S100 differ only in y (-2.59 against -2.627); x is
			// -5.804 or 5.804 and z is 2.19 in both.
			if (SideTag == LazyStringTable.Text22())
			{
				leftPosition = new Point3D(-5.804, -2.59, 2.19);

				rightPosition = new Point3D(5.804, -2.59, 2.19);
			}

			else
			{
				leftPosition = new Point3D(-5.804, -2.627, 2.19);

				rightPosition = new Point3D(5.804, -2.627, 2.19);
			}

			O[EffectId.S99][0].aX = leftPosition;

			O[EffectId.S100][0].aX = rightPosition;

			Point3D leftSecondary;

			Point3D rightSecondary;

			// Here both x and y change with SideTag: 5.804 and -2.694 for Text22, against 5.837
			// and -2.751 otherwise, with the sign of x giving left and right and z fixed at
			// -1.575.
			if (SideTag == LazyStringTable.Text22())
			{
				leftSecondary = new Point3D(-5.804, -2.694, -1.575);

				rightSecondary = new Point3D(5.804, -2.694, -1.575);
			}

			else
			{
				leftSecondary = new Point3D(-5.837, -2.751, -1.575);

				rightSecondary = new Point3D(5.837, -2.751, -1.575);
			}

			// S125 and S129 take the same left point and S126 and S130 the same right point, even
			// though S125 and S129 were defined with different paths and T.
			O[EffectId.S125][0].aX = leftSecondary;

			O[EffectId.S126][0].aX = rightSecondary;

			O[EffectId.S129][0].aX = leftSecondary;

			O[EffectId.S130][0].aX = rightSecondary;

			// From here to the aw tables no point depends on a tag. For pairs such as S115/S116,
			// S121/S122, S107/S108 and S111/S112, the two points differ only in the sign of x.
			O[EffectId.S115][0].aX = new Point3D(-5.804, -2.59, -10.96);

			O[EffectId.S116][0].aX = new Point3D(5.804, -2.59, -10.96);

			O[EffectId.S121][0].aX = new Point3D(-5.504, -2.939, -2.15);

			O[EffectId.S122][0].aX = new Point3D(5.504, -2.939, -2.15);

			O[EffectId.S107][0].aX = new Point3D(-5.84, -4.84, 3.182);

			O[EffectId.S108][0].aX = new Point3D(5.84, -4.84, 3.182);

			O[EffectId.S111][0].aX = new Point3D(-5.84, -4.47, 3.25);

			O[EffectId.S112][0].aX = new Point3D(5.84, -4.47, 3.25);

			// S81/S82 and S91/S92 share one pair of points and S85/S86 and S95/S96 share another;
			// S89 and S90 sit at the origin.
			O[EffectId.S81][0].aX = new Point3D(-5.86, 0.0, -2.0);

			O[EffectId.S85][0].aX = new Point3D(-5.86, 0.0, 1.473);

			O[EffectId.S82][0].aX = new Point3D(5.86, 0.0, -2.0);

			O[EffectId.S86][0].aX = new Point3D(5.86, 0.0, 1.473);

			O[EffectId.S89][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S91][0].aX = new Point3D(-5.86, 0.0, -2.0);

			O[EffectId.S95][0].aX = new Point3D(-5.86, 0.0, 1.473);

			O[EffectId.S92][0].aX = new Point3D(5.86, 0.0, -2.0);

			O[EffectId.S96][0].aX = new Point3D(5.86, 0.0, 1.473);

			O[EffectId.S90][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S17][0].aX = new Point3D(-3.762, -4.5, -4.72);

			O[EffectId.S18][0].aX = new Point3D(3.762, -4.5, -4.72);

			O[EffectId.S28][0].aX = new Point3D(-3.48, -4.5, -3.105);

			O[EffectId.S30][0].aX = new Point3D(3.48, -4.5, -3.105);

			O[EffectId.S37][0].aX = new Point3D(-0.585999999999999, -3.9, -1.318);

			O[EffectId.S38][0].aX = new Point3D(0.585999999999999, -3.9, -1.318);

			O[EffectId.S65][0].aX = new Point3D(-13.4, -0.85, -6.3);

			O[EffectId.S69][0].aX = new Point3D(13.4, -0.85, -6.3);

			// The S39 family gets x 0.1 and the S52 family, their s = true counterparts, gets x
			// -0.1, with y and z at 0.
			O[EffectId.S39][0].aX = new Point3D(0.1, 0.0, 0.0);

			O[EffectId.S40][0].aX = new Point3D(0.1, 0.0, 0.0);

			O[EffectId.S41][0].aX = new Point3D(0.1, 0.0, 0.0);

			O[EffectId.S42][0].aX = new Point3D(0.1, 0.0, 0.0);

			O[EffectId.S43][0].aX = new Point3D(0.1, 0.0, 0.0);

			O[EffectId.S52][0].aX = new Point3D(-0.1, 0.0, 0.0);

			O[EffectId.S53][0].aX = new Point3D(-0.1, 0.0, 0.0);

			O[EffectId.S54][0].aX = new Point3D(-0.1, 0.0, 0.0);

			O[EffectId.S55][0].aX = new Point3D(-0.1, 0.0, 0.0);

			O[EffectId.S56][0].aX = new Point3D(-0.1, 0.0, 0.0);

			O[EffectId.S323][0].aX = new Point3D(-2.073, -2.085, 7.599);

			O[EffectId.S324][0].aX = new Point3D(2.073, -2.085, 7.599);

			O[EffectId.S137][0].aX = new Point3D(-2.073, -2.085, 7.901);

			O[EffectId.S138][0].aX = new Point3D(2.073, -2.085, 7.901);

			O[EffectId.S142][0].aX = new Point3D(-2.073, -2.085, 7.901);

			O[EffectId.S143][0].aX = new Point3D(2.073, -2.085, 7.901);

			O[EffectId.S208][0].aX = new Point3D(-2.14, -2.09, -2.038);

			O[EffectId.S209][0].aX = new Point3D(2.14, -2.09, -2.038);

			O[EffectId.S211][0].aX = new Point3D(-2.14, -2.09, -2.038);

			O[EffectId.S212][0].aX = new Point3D(2.14, -2.09, -2.038);

			O[EffectId.S189][0].aX = new Point3D(-2.6, -2.085, 11.0);

			O[EffectId.S190][0].aX = new Point3D(2.6, -2.085, 11.0);

			O[EffectId.S167][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S168][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S172][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S173][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S239][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S240][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S244][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S245][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S177][0].aX = new Point3D(0.0, -2.83, -0.146999999999998);

			O[EffectId.S178][0].aX = new Point3D(0.0, 1.486, -0.652999999999999);

			O[EffectId.S249][0].aX = new Point3D(0.0, -2.83, -0.146999999999998);

			O[EffectId.S250][0].aX = new Point3D(0.0, 1.486, -0.652999999999999);

			O[EffectId.S186][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S187][0].aX = new Point3D(0.0, 0.0, 0.0);

			// Each of the four aw tables set here uses float keys 0, 0.31f, 0.67f, 0.83f and 1f,
			// with a Point3D at each and the origin at key 0.
			O[EffectId.S333][0].aw = new Dictionary<float, Point3D>
			{
				{
					0,
					new Point3D(0.0, 0.0, 0.0)
				},

				{
					0.31f,
					new Point3D(0.0, -0.134, -0.22099)
				},

				{
					0.67f,
					new Point3D(0.0, -0.2639, -0.311)
				},

				{
					0.83f,
					new Point3D(0.0, -0.4339, -0.3309)
				},

				{
					1f,
					new Point3D(0.0, -0.5229, -0.3879)
				}
			};

			O[EffectId.S334][0].aw = new Dictionary<float, Point3D>
			{
				{
					0,
					new Point3D(0.0, 0.0, 0.0)
				},

				{
					0.31f,
					new Point3D(0.0, -0.231, -0.2)
				},

				{
					0.67f,
					new Point3D(0.0, -0.3969, -0.3)
				},

				{
					0.83f,
					new Point3D(0.0, -0.545, -0.35)
				},

				{
					1f,
					new Point3D(0.0, -0.65, -0.387)
				}
			};

			// In this table the 0.67f and 0.83f entries hold the same point, as they also do in
			// the S338 table below.
			O[EffectId.S337][0].aw = new Dictionary<float, Point3D>
			{
				{
					0,
					new Point3D(0.0, 0.0, 0.0)
				},

				{
					0.31f,
					new Point3D(0.0, -0.2149, 0.444)
				},

				{
					0.67f,
					new Point3D(0.0, -0.32, 0.5)
				},

				{
					0.83f,
					new Point3D(0.0, -0.32, 0.5)
				},

				{
					1f,
					new Point3D(0.0, -0.402, 0.581)
				}
			};

			O[EffectId.S338][0].aw = new Dictionary<float, Point3D>
			{
				{
					0,
					new Point3D(0.0, 0.0, 0.0)
				},

				{
					0.31f,
					new Point3D(0.0, -0.146, 0.234)
				},

				{
					0.67f,
					new Point3D(0.0, -0.2139, 0.31)
				},

				{
					0.83f,
					new Point3D(0.0, -0.2139, 0.31)
				},

				{
					1f,
					new Point3D(0.0, -0.3119, 0.347)
				}
			};

			// S342 and S343 stay at the origin whatever the tags are.
			O[EffectId.S342][0].aX = new Point3D(0.0, 0.0, 0.0);

			O[EffectId.S343][0].aX = new Point3D(0.0, 0.0, 0.0);

			// The first case matches only an empty VariantTag, the second only one equal to
			// Text197's value. Any other value leaves S159, S160, S234 and S235 at the positions
			// they already had.
			switch (VariantTag)
			{
				case "":
				{
					O[EffectId.S159][0].aX = new Point3D(-16.649, -0.247, -5.925);

					O[EffectId.S160][0].aX = new Point3D(16.649, -0.247, -5.925);

					O[EffectId.S234][0].aX = new Point3D(-16.649, -0.247, -5.925);

					O[EffectId.S235][0].aX = new Point3D(16.649, -0.247, -5.925);

					break;
				}

				// A case var _ when guard is used because Text197 is a method result and a plain
				// case label needs a constant. The two cases differ by about 0.136 in x, 0.029 in
				// y and 0.049 in z.
				case var _ when VariantTag == LazyStringTable.Text197():
				{
					O[EffectId.S159][0].aX = new Point3D(-16.785, -0.217999999999996, -5.876);

					O[EffectId.S160][0].aX = new Point3D(16.785, -0.217999999999996, -5.876);

					O[EffectId.S234][0].aX = new Point3D(-16.785, -0.217999999999996, -5.876);

					O[EffectId.S235][0].aX = new Point3D(16.785, -0.217999999999996, -5.876);

					break;
				}
			}

			switch (I)
			{
				// Pairs such as S139/S151, S191/S194 and S210/S214 sit on either side of x = 0
				// (-0.21 and 0.21, -0.2239 and 0.2239), and S139, S144 and S328 share one z.
				case 0:
				{
					O[EffectId.S139][0].aX = new Point3D(-0.21, -2.681, 17.025);

					O[EffectId.S144][0].aX = new Point3D(-0.21, -2.681, 17.025);

					O[EffectId.S191][0].aX = new Point3D(-0.21, -2.8, 18.894);

					O[EffectId.S328][0].aX = new Point3D(0.0, -2.681, 17.025);

					O[EffectId.S210][0].aX = new Point3D(-0.2239, -2.668, 7.168);

					O[EffectId.S213][0].aX = new Point3D(-0.2239, -2.668, 7.168);

					O[EffectId.S157][0].aX = new Point3D(0.0, -3.275, 9.933);

					O[EffectId.S155][0].aX = new Point3D(0.0, -3.275, 9.933);

					O[EffectId.S197][0].aX = new Point3D(0.0, -3.275, 10.425);

					O[EffectId.S220][0].aX = new Point3D(0.0, -3.275, 9.978);

					O[EffectId.S222][0].aX = new Point3D(0.0, -3.275, 9.978);

					O[EffectId.S151][0].aX = new Point3D(0.21, -2.681, 17.025);

					O[EffectId.S153][0].aX = new Point3D(0.21, -2.681, 17.025);

					O[EffectId.S194][0].aX = new Point3D(0.21, -2.8, 18.894);

					O[EffectId.S214][0].aX = new Point3D(0.2239, -2.654, 7.101);

					O[EffectId.S217][0].aX = new Point3D(0.2239, -2.654, 7.101);

					O[EffectId.S169][0].aX = new Point3D(0.0, 0.35, -19.494);

					O[EffectId.S241][0].aX = new Point3D(0.0, 0.35, -19.494);

					O[EffectId.S174][0].aX = new Point3D(0.0, 0.35, -19.494);

					O[EffectId.S246][0].aX = new Point3D(0.0, 0.35, -19.494);

					O[EffectId.S161][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -16.603);

					O[EffectId.S236][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -16.603);

					O[EffectId.S165][0].aw = new Dictionary<float, Point3D>
					{
						{
							0,
							new Point3D(0.0, 0.374, -16.79)
						},

						{
							1f,
							new Point3D(0.0, 0.962, -16.603)
						}
					};

					O[EffectId.S186][0].aX = new Point3D(0.0, 0.0, -1.765);

					O[EffectId.S187][0].aX = new Point3D(0.0, 0.0, -1.765);

					O[EffectId.S177][0].aX = new Point3D(0.0, -2.83, -0.192);

					O[EffectId.S178][0].aX = new Point3D(0.0, 1.486, -0.866999999999997);

					O[EffectId.S249][0].aX = new Point3D(0.0, -2.83, -0.192);

					O[EffectId.S250][0].aX = new Point3D(0.0, 1.486, -0.866999999999997);

					O[EffectId.S8][0].aX = new Point3D(0.0, 0.54, -19.21);

					O[EffectId.S19][0].aX = new Point3D(0.0, -4.5, 5.0);

					O[EffectId.S29][0].aX = new Point3D(0.0, -4.5, 7.143);

					O[EffectId.S341][0].aX = new Point3D(0.0, -2.35, -17.767);

					O[EffectId.S9][0].aX = new Point3D(0.0, 0.036999999999999, 10.91);

					O[EffectId.S10][0].aX = new Point3D(0.0, 0.036999999999999, 10.91);

					O[EffectId.S11][0].aX = new Point3D(0.0, 0.036999999999999, 10.91);

					O[EffectId.S12][0].aX = new Point3D(0.0, 0.036999999999999, 10.91);

					O[EffectId.S13][0].aX = new Point3D(0.0, 0.036999999999999, 10.91);

					break;
				}

				// Cases 1 and 2 share BodyTag Text19 but differ in SideTag. Every position set
				// here is the same for both, so the SideTag difference acts only through the
				// earlier sections.
				case 1:
				case 2:
				{
					O[EffectId.S139][0].aX = new Point3D(-0.21, -2.681, 17.506);

					O[EffectId.S144][0].aX = new Point3D(-0.21, -2.681, 17.506);

					O[EffectId.S191][0].aX = new Point3D(-0.21, -2.8, 18.525);

					O[EffectId.S328][0].aX = new Point3D(0.0, -2.681, 17.506);

					O[EffectId.S210][0].aX = new Point3D(-0.2239, -2.668, 7.67);

					O[EffectId.S213][0].aX = new Point3D(-0.2239, -2.668, 7.67);

					O[EffectId.S157][0].aX = new Point3D(0.0, -3.275, 10.476);

					O[EffectId.S155][0].aX = new Point3D(0.0, -3.275, 10.476);

					O[EffectId.S197][0].aX = new Point3D(0.0, -3.275, 10.968);

					O[EffectId.S220][0].aX = new Point3D(0.0, -3.275, 10.476);

					O[EffectId.S222][0].aX = new Point3D(0.0, -3.275, 10.476);

					O[EffectId.S151][0].aX = new Point3D(0.21, -2.681, 17.506);

					O[EffectId.S153][0].aX = new Point3D(0.21, -2.681, 17.506);

					O[EffectId.S194][0].aX = new Point3D(0.21, -2.8, 18.525);

					O[EffectId.S214][0].aX = new Point3D(0.2239, -2.654, 7.604);

					O[EffectId.S217][0].aX = new Point3D(0.2239, -2.654, 7.604);

					O[EffectId.S169][0].aX = new Point3D(0.0, 0.35, -21.208);

					O[EffectId.S241][0].aX = new Point3D(0.0, 0.35, -21.208);

					O[EffectId.S174][0].aX = new Point3D(0.0, 0.35, -21.208);

					O[EffectId.S246][0].aX = new Point3D(0.0, 0.35, -21.208);

					O[EffectId.S161][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -21.17);

					O[EffectId.S236][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -21.17);

					O[EffectId.S165][0].aw = new Dictionary<float, Point3D>
					{
						{
							0,
							new Point3D(0.0, 0.39, -18.55)
						},

						{
							1f,
							new Point3D(0.0, 0.95, -18.372)
						}
					};

					O[EffectId.S186][0].aX = new Point3D(0.0, 0.0, -1.172);

					O[EffectId.S187][0].aX = new Point3D(0.0, 0.0, -1.172);

					O[EffectId.S177][0].aX = new Point3D(0.0, -2.83, -0.192);

					O[EffectId.S178][0].aX = new Point3D(0.0, 1.486, -0.874000000000002);

					O[EffectId.S249][0].aX = new Point3D(0.0, -2.83, -0.192);

					O[EffectId.S250][0].aX = new Point3D(0.0, 1.486, -0.874000000000002);

					O[EffectId.S8][0].aX = new Point3D(0.0, 0.54, -20.95);

					O[EffectId.S19][0].aX = new Point3D(0.0, -4.5, 5.57);

					O[EffectId.S29][0].aX = new Point3D(0.0, -4.5, 7.66);

					O[EffectId.S341][0].aX = new Point3D(0.0, -2.35, -19.56);

					O[EffectId.S9][0].aX = new Point3D(0.0, 0.036999999999999, 11.404);

					O[EffectId.S10][0].aX = new Point3D(0.0, 0.036999999999999, 11.404);

					O[EffectId.S11][0].aX = new Point3D(0.0, 0.036999999999999, 11.404);

					O[EffectId.S12][0].aX = new Point3D(0.0, 0.036999999999999, 11.404);

					O[EffectId.S13][0].aX = new Point3D(0.0, 0.036999999999999, 11.404);

					break;
				}

				// Cases 3 and 4 set none of S177, S178, S249 or S250, so those keep the defaults
				// from above.
				case 3:
				case 4:
				{
					O[EffectId.S139][0].aX = new Point3D(-0.21, -2.681, 19.175);

					O[EffectId.S144][0].aX = new Point3D(-0.21, -2.681, 19.175);

					O[EffectId.S191][0].aX = new Point3D(-0.21, -2.8, 21.566);

					O[EffectId.S328][0].aX = new Point3D(0.0, -2.681, 19.175);

					O[EffectId.S210][0].aX = new Point3D(-0.2239, -2.668, 9.355);

					O[EffectId.S213][0].aX = new Point3D(-0.2239, -2.668, 9.355);

					O[EffectId.S157][0].aX = new Point3D(0.0, -3.275, 12.145);

					O[EffectId.S155][0].aX = new Point3D(0.0, -3.275, 12.145);

					O[EffectId.S197][0].aX = new Point3D(0.0, -3.275, 12.637);

					O[EffectId.S220][0].aX = new Point3D(0.0, -3.275, 12.18);

					O[EffectId.S222][0].aX = new Point3D(0.0, -3.275, 12.18);

					O[EffectId.S151][0].aX = new Point3D(0.21, -2.681, 19.175);

					O[EffectId.S153][0].aX = new Point3D(0.21, -2.681, 19.175);

					O[EffectId.S194][0].aX = new Point3D(0.21, -2.8, 21.566);

					O[EffectId.S214][0].aX = new Point3D(0.2239, -2.654, 9.3);

					O[EffectId.S217][0].aX = new Point3D(0.2239, -2.654, 9.3);

					O[EffectId.S169][0].aX = new Point3D(0.0, 0.35, -23.511);

					O[EffectId.S241][0].aX = new Point3D(0.0, 0.35, -23.511);

					O[EffectId.S174][0].aX = new Point3D(0.0, 0.35, -23.511);

					O[EffectId.S246][0].aX = new Point3D(0.0, 0.35, -23.511);

					O[EffectId.S161][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -23.4);

					O[EffectId.S236][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -23.4);

					O[EffectId.S165][0].aw = new Dictionary<float, Point3D>
					{
						{
							0,
							new Point3D(0.0, 0.432, -20.772)
						},

						{
							1f,
							new Point3D(0.0, 0.897, -20.615)
						}
					};

					O[EffectId.S186][0].aX = new Point3D(0.0, 0.0, -1.05);

					O[EffectId.S187][0].aX = new Point3D(0.0, 0.0, -1.05);

					O[EffectId.S8][0].aX = new Point3D(0.0, 0.54, -23.222);

					O[EffectId.S19][0].aX = new Point3D(0.0, -4.5, 7.4);

					O[EffectId.S29][0].aX = new Point3D(0.0, -4.5, 9.376);

					O[EffectId.S341][0].aX = new Point3D(0.0, -2.35, -21.81);

					O[EffectId.S9][0].aX = new Point3D(0.0, 0.036999999999999, 13.109);

					O[EffectId.S10][0].aX = new Point3D(0.0, 0.036999999999999, 13.109);

					O[EffectId.S11][0].aX = new Point3D(0.0, 0.036999999999999, 13.109);

					O[EffectId.S12][0].aX = new Point3D(0.0, 0.036999999999999, 13.109);

					O[EffectId.S13][0].aX = new Point3D(0.0, 0.036999999999999, 13.109);

					break;
				}

				// Cases 5 and 6 also leave S186 and S187 at the origin set earlier, as well as the
				// S177 group at its defaults.
				case 5:
				case 6:
				{
					O[EffectId.S139][0].aX = new Point3D(-0.21, -2.681, 23.506);

					O[EffectId.S144][0].aX = new Point3D(-0.21, -2.681, 23.506);

					O[EffectId.S191][0].aX = new Point3D(-0.21, -2.8, 25.1);

					O[EffectId.S328][0].aX = new Point3D(0.0, -2.681, 23.506);

					O[EffectId.S210][0].aX = new Point3D(-0.2239, -2.668, 13.61);

					O[EffectId.S213][0].aX = new Point3D(-0.2239, -2.668, 13.61);

					O[EffectId.S157][0].aX = new Point3D(0.0, -3.275, 16.415);

					O[EffectId.S155][0].aX = new Point3D(0.0, -3.275, 16.415);

					O[EffectId.S197][0].aX = new Point3D(0.0, -3.275, 16.907);

					O[EffectId.S220][0].aX = new Point3D(0.0, -3.275, 16.445);

					O[EffectId.S222][0].aX = new Point3D(0.0, -3.275, 16.445);

					O[EffectId.S151][0].aX = new Point3D(0.21, -2.681, 23.506);

					O[EffectId.S153][0].aX = new Point3D(0.21, -2.681, 23.506);

					O[EffectId.S194][0].aX = new Point3D(0.21, -2.8, 25.1);

					O[EffectId.S214][0].aX = new Point3D(0.2239, -2.654, 13.578);

					O[EffectId.S217][0].aX = new Point3D(0.2239, -2.654, 13.578);

					O[EffectId.S169][0].aX = new Point3D(0.0, 0.35, -25.879);

					O[EffectId.S241][0].aX = new Point3D(0.0, 0.35, -25.879);

					O[EffectId.S174][0].aX = new Point3D(0.0, 0.35, -25.879);

					O[EffectId.S246][0].aX = new Point3D(0.0, 0.35, -25.879);

					O[EffectId.S161][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -25.902);

					O[EffectId.S236][0].aX = new Point3D(-0.0730000000000004, 0.344999999999999, -25.902);

					O[EffectId.S165][0].aw = new Dictionary<float, Point3D>
					{
						{
							0,
							new Point3D(0.0, 0.43, -23.3)
						},

						{
							1f,
							new Point3D(0.0, 0.905, -23.12)
						}
					};

					O[EffectId.S8][0].aX = new Point3D(0.0, 0.54, -25.7);

					O[EffectId.S19][0].aX = new Point3D(0.0, -4.5, 11.58);

					O[EffectId.S29][0].aX = new Point3D(0.0, -4.5, 13.52);

					O[EffectId.S341][0].aX = new Point3D(0.0, -2.35, -24.305);

					O[EffectId.S9][0].aX = new Point3D(0.0, 0.036999999999999, 17.381);

					O[EffectId.S10][0].aX = new Point3D(0.0, 0.036999999999999, 17.381);

					O[EffectId.S11][0].aX = new Point3D(0.0, 0.036999999999999, 17.381);

					O[EffectId.S12][0].aX = new Point3D(0.0, 0.036999999999999, 17.381);

					O[EffectId.S13][0].aX = new Point3D(0.0, 0.036999999999999, 17.381);

					break;
				}
			}
		}
		#endregion

		#region Compatibility
		/// <summary>
		/// Stores the assembly that contains this code in M. Initialize passes M to
		/// base.Initialize, and SyncResourceFiles reads resource text through l.A(M, ...), so this
		/// must run before either of them for them to get a non-null assembly.
		/// </summary>
		public override void CaptureAssembly()
		{
			M = Assembly.GetExecutingAssembly();
		}

		/// <summary>
		/// With install true, creates each listed file that is missing for every accepted model and
		/// logs those already present; with install false, deletes any that exist. The base version
		/// runs first, and errors are caught and logged per file, so one failing file does not stop
		/// the rest.
		/// </summary>
		public override void SyncResourceFiles(bool install)
		{
			base.SyncResourceFiles(install);

			// FindAll returns a new list of the entries for which IsSupportedModel is true, that
			// is, those whose lz is in N; l.Bj.ek itself is left unchanged.
			List<s.ModelEntry> models = l.Bj.ek.FindAll(IsSupportedModel);

			foreach (s.ModelEntry model in models)
			{
				// Models whose I() is false are skipped whatever install is, so their files are
				// neither written nor deleted.
				if (!model.I())
				{
					continue;
				}

				// Eleven names, each joined to model.E() with Text402 between; the array is
				// rebuilt for every model.
				string[] fileNames = new string[11]
				{
					LazyStringTable.Text391(),
					LazyStringTable.Text392(),
					LazyStringTable.Text393(),
					LazyStringTable.Text394(),
					LazyStringTable.Text395(),
					LazyStringTable.Text396(),
					LazyStringTable.Text397(),
					LazyStringTable.Text398(),
					LazyStringTable.Text399(),
					LazyStringTable.Text400(),
					LazyStringTable.Text401()
				};

				foreach (string fileName in fileNames)
				{
					string targetPath = model.E() + LazyStringTable.Text402() + fileName;

					// Three outcomes per file: a missing file is written when installing; any
					// present file is deleted when uninstalling; and an existing file while
					// installing falls through to the log line at the end. Worked case: install
					// true with the file present skips both branches and prints the Text411
					// message.
					if (!File.Exists(targetPath) && install)
					{
						try
						{
							// The content is read through l.A with M, so CaptureAssembly must have
							// set M. Any exception here or in the write goes to the catch below,
							// and the loop moves on to the next name.
							string content = l.A(M, LazyStringTable.Text403() + model.a() + LazyStringTable.Text404());

							// new UTF8Encoding(false) writes UTF-8 without a byte-order mark;
							// WriteAllText creates the file, or overwrites it if it exists.
							File.WriteAllText(targetPath, content, new UTF8Encoding(false));

							Console.WriteLine(LazyStringTable.Text405() + fileName + LazyStringTable.Text406() + model.A());

							continue;
						}

						catch (Exception ex)
						{
							Console.WriteLine(LazyStringTable.Text407() + fileName + LazyStringTable.Text408() + model.A() + LazyStringTable.Text409() + ex.Message);

							continue;
						}
					}

					// With install false, every path through this block ends in continue, so the
					// closing log line is reached only during an install when the file already
					// exists.
					if (!install)
					{
						try
						{
							if (File.Exists(targetPath))
							{
								File.Delete(targetPath);
							}

							continue;
						}

						catch (Exception ex)
						{
							Console.WriteLine(LazyStringTable.Text410() + fileName + LazyStringTable.Text408() + model.A() + LazyStringTable.Text409() + ex.Message);
						}

						continue;
					}

					Console.WriteLine(LazyStringTable.Text411() + fileName + LazyStringTable.Text412() + model.A());
				}
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Bound as bd of the toggle in the bm Text54 group. It writes the new value into the other
		/// five linked toggles, setting both BoolValue and bA.IsChecked on each so the two stay
		/// equal. value must be a boxed bool: unboxing any other type throws InvalidCastException,
		/// and unboxing null throws NullReferenceException.
		/// </summary>
		private void SyncToggleGroup1(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			// Each lookup runs Find on m by bm, then on that group's bo by BZ. List.Find returns
			// null when nothing matches, so a renamed bm or BZ, or a group without bo, makes the
			// next access throw NullReferenceException.
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text103()).bo.Find(opt => opt.BZ == LazyStringTable.Text105());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;

			OptionItem second = m.Find(grp => grp.bm == LazyStringTable.Text106()).bo.Find(opt => opt.BZ == LazyStringTable.Text108());

			second.BoolValue = (bool)value;

			second.bA.IsChecked = (bool)value;

			OptionItem third = m.Find(grp => grp.bm == LazyStringTable.Text110()).bo.Find(opt => opt.BZ == LazyStringTable.Text112());

			third.BoolValue = (bool)value;

			third.bA.IsChecked = (bool)value;

			OptionItem fourth = m.Find(grp => grp.bm == LazyStringTable.Text70()).bo.Find(opt => opt.BZ == LazyStringTable.Text73());

			fourth.BoolValue = (bool)value;

			fourth.bA.IsChecked = (bool)value;

			OptionItem fifth = m.Find(grp => grp.bm == LazyStringTable.Text76()).bo.Find(opt => opt.BZ == LazyStringTable.Text79());

			fifth.BoolValue = (bool)value;

			fifth.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text70 group's toggle: the same five-way copy, with the Text54 item
		/// taking the place of its own.
		/// </summary>
		private void SyncToggleGroup2(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text103()).bo.Find(opt => opt.BZ == LazyStringTable.Text105());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;

			OptionItem second = m.Find(grp => grp.bm == LazyStringTable.Text106()).bo.Find(opt => opt.BZ == LazyStringTable.Text108());

			second.BoolValue = (bool)value;

			second.bA.IsChecked = (bool)value;

			OptionItem third = m.Find(grp => grp.bm == LazyStringTable.Text110()).bo.Find(opt => opt.BZ == LazyStringTable.Text112());

			third.BoolValue = (bool)value;

			third.bA.IsChecked = (bool)value;

			OptionItem fourth = m.Find(grp => grp.bm == LazyStringTable.Text54()).bo.Find(opt => opt.BZ == LazyStringTable.Text58());

			fourth.BoolValue = (bool)value;

			fourth.bA.IsChecked = (bool)value;

			OptionItem fifth = m.Find(grp => grp.bm == LazyStringTable.Text76()).bo.Find(opt => opt.BZ == LazyStringTable.Text79());

			fifth.BoolValue = (bool)value;

			fifth.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text76 group's toggle; updates the Text103, Text106, Text110, Text54 and
		/// Text70 items.
		/// </summary>
		private void SyncToggleGroup3(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text103()).bo.Find(opt => opt.BZ == LazyStringTable.Text105());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;

			OptionItem second = m.Find(grp => grp.bm == LazyStringTable.Text106()).bo.Find(opt => opt.BZ == LazyStringTable.Text108());

			second.BoolValue = (bool)value;

			second.bA.IsChecked = (bool)value;

			OptionItem third = m.Find(grp => grp.bm == LazyStringTable.Text110()).bo.Find(opt => opt.BZ == LazyStringTable.Text112());

			third.BoolValue = (bool)value;

			third.bA.IsChecked = (bool)value;

			OptionItem fourth = m.Find(grp => grp.bm == LazyStringTable.Text54()).bo.Find(opt => opt.BZ == LazyStringTable.Text58());

			fourth.BoolValue = (bool)value;

			fourth.bA.IsChecked = (bool)value;

			OptionItem fifth = m.Find(grp => grp.bm == LazyStringTable.Text70()).bo.Find(opt => opt.BZ == LazyStringTable.Text73());

			fifth.BoolValue = (bool)value;

			fifth.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text90 group's toggle. Only its partner, the Text115 group's item with
		/// BZ Text117, is updated; SyncToggleGroup8 does the reverse.
		/// </summary>
		private void SyncToggleGroup4(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text115()).bo.Find(opt => opt.BZ == LazyStringTable.Text117());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text103 group's toggle, which starts true like the others in the set of
		/// six; updates the Text106, Text110, Text54, Text70 and Text76 items.
		/// </summary>
		private void SyncToggleGroup5(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text106()).bo.Find(opt => opt.BZ == LazyStringTable.Text108());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;

			OptionItem second = m.Find(grp => grp.bm == LazyStringTable.Text110()).bo.Find(opt => opt.BZ == LazyStringTable.Text112());

			second.BoolValue = (bool)value;

			second.bA.IsChecked = (bool)value;

			OptionItem third = m.Find(grp => grp.bm == LazyStringTable.Text54()).bo.Find(opt => opt.BZ == LazyStringTable.Text58());

			third.BoolValue = (bool)value;

			third.bA.IsChecked = (bool)value;

			OptionItem fourth = m.Find(grp => grp.bm == LazyStringTable.Text70()).bo.Find(opt => opt.BZ == LazyStringTable.Text73());

			fourth.BoolValue = (bool)value;

			fourth.bA.IsChecked = (bool)value;

			OptionItem fifth = m.Find(grp => grp.bm == LazyStringTable.Text76()).bo.Find(opt => opt.BZ == LazyStringTable.Text79());

			fifth.BoolValue = (bool)value;

			fifth.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text106 group's toggle; updates the Text103, Text110, Text54, Text70 and
		/// Text76 items.
		/// </summary>
		private void SyncToggleGroup6(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text103()).bo.Find(opt => opt.BZ == LazyStringTable.Text105());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;

			OptionItem second = m.Find(grp => grp.bm == LazyStringTable.Text110()).bo.Find(opt => opt.BZ == LazyStringTable.Text112());

			second.BoolValue = (bool)value;

			second.bA.IsChecked = (bool)value;

			OptionItem third = m.Find(grp => grp.bm == LazyStringTable.Text54()).bo.Find(opt => opt.BZ == LazyStringTable.Text58());

			third.BoolValue = (bool)value;

			third.bA.IsChecked = (bool)value;

			OptionItem fourth = m.Find(grp => grp.bm == LazyStringTable.Text70()).bo.Find(opt => opt.BZ == LazyStringTable.Text73());

			fourth.BoolValue = (bool)value;

			fourth.bA.IsChecked = (bool)value;

			OptionItem fifth = m.Find(grp => grp.bm == LazyStringTable.Text76()).bo.Find(opt => opt.BZ == LazyStringTable.Text79());

			fifth.BoolValue = (bool)value;

			fifth.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text110 group's toggle; updates the Text103, Text106, Text54, Text70 and
		/// Text76 items.
		/// </summary>
		private void SyncToggleGroup7(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text103()).bo.Find(opt => opt.BZ == LazyStringTable.Text105());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;

			OptionItem second = m.Find(grp => grp.bm == LazyStringTable.Text106()).bo.Find(opt => opt.BZ == LazyStringTable.Text108());

			second.BoolValue = (bool)value;

			second.bA.IsChecked = (bool)value;

			OptionItem third = m.Find(grp => grp.bm == LazyStringTable.Text54()).bo.Find(opt => opt.BZ == LazyStringTable.Text58());

			third.BoolValue = (bool)value;

			third.bA.IsChecked = (bool)value;

			OptionItem fourth = m.Find(grp => grp.bm == LazyStringTable.Text70()).bo.Find(opt => opt.BZ == LazyStringTable.Text73());

			fourth.BoolValue = (bool)value;

			fourth.bA.IsChecked = (bool)value;

			OptionItem fifth = m.Find(grp => grp.bm == LazyStringTable.Text76()).bo.Find(opt => opt.BZ == LazyStringTable.Text79());

			fifth.BoolValue = (bool)value;

			fifth.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Handler for the Text115 group's toggle; copies the value back to the Text90 group's item
		/// with BZ Text93.
		/// </summary>
		private void SyncToggleGroup8(OptionGroup sourceGroup, OptionItem sourceItem, object value)
		{
			OptionItem first = m.Find(grp => grp.bm == LazyStringTable.Text90()).bo.Find(opt => opt.BZ == LazyStringTable.Text93());

			first.BoolValue = (bool)value;

			first.bA.IsChecked = (bool)value;
		}

		/// <summary>
		/// Builder.A runs on every call; the other eighteen steps run, in this fixed order, only
		/// when l.Bo is true. Builder must already have been created by Initialize.
		/// </summary>
		private void RunBuildSteps()
		{
			Builder.A();

			if (l.Bo)
			{
				Builder.B();

				Builder.c();

				Builder.C();

				Builder.b();

				Builder.D();

				Builder.d();

				Builder.E();

				Builder.G();

				Builder.g();

				Builder.H();

				Builder.h();

				Builder.i();

				Builder.I();

				Builder.e();

				Builder.f();

				Builder.F();

				Builder.J();

				Builder.j();
			}
		}

		/// <summary>
		/// N holds 0 and 1, so only those lz values pass.
		/// </summary>
		private bool IsSupportedModel(s.ModelEntry model)
		{
			// Used as the FindAll predicate in SyncResourceFiles; Contains on the int array is the
			// LINQ extension method, a linear scan of N.
			return N.Contains(model.lz);
		}
		#endregion
	}
}
