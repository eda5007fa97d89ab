/*
 * Each test opens a Session on a named vehicle with eight layers, starts an EffectsPanel on it,
 * runs one panel method and reads what the panel left in the session or on disk. BuildSettingsTree
 * fills Settings, LoadEffects fills Effects, QueueBuildSteps fills Built, and SyncResourceFiles
 * writes or deletes files in the model folders. Start calls CaptureAssembly before Initialize and
 * asserts that Initialize answers true. Console output is caught by swapping Console.Out for the
 * whole process and putting it back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Media3D;
using A;
using Effects;
using StringTables;
using Xunit;

namespace Effects.Tests
{
	/// <summary>
	/// Each test joins EffectsPanel as the host does and reads what the host is handed. One class,
	/// so that the tests that read the console run one at a time.
	/// </summary>
	public class EffectsPanelTests
	{
		private static readonly string VehicleFolder = Path.Combine(Path.GetTempPath(), "vehicle");

		private static Session Open(string name, string modelFile)
		{
			// The model file path is two joins deep: VehicleFolder, then Text193, then the given
			// file name. The folder is only used to build paths and is never created here.
			return new Session(new Vehicle(name, VehicleFolder, TextUtil.A(TextUtil.A(VehicleFolder, LazyStringTable.Text193()), modelFile), 8));
		}

		private static EffectsPanel Start(Session session)
		{
			EffectsPanel panel = new EffectsPanel(session, new Options());

			panel.CaptureAssembly();

			Assert.True(panel.Initialize());

			return panel;
		}

		private static List<OptionGroup> BuildTree(Session session)
		{
			// Session.A(string, tree) keeps the first tree stored under a key and hands it back on
			// later calls. Reading the entry under Text24 therefore returns whichever tree was
			// stored first for that key.
			Start(session).BuildSettingsTree();

			return session.Settings[LazyStringTable.Text24()];
		}

		private static OptionItem Toggle(List<OptionGroup> tree, string groupId)
		{
			// Single throws unless exactly one group has this id, so the helper also checks that
			// group ids are unique. The toggle is taken to be the group's first item.
			return tree.Single(grp => grp.bm == groupId).bo[0];
		}

		private static Point3D Position(Session session, EffectId id)
		{
			// This reads the first state registered for the effect. The indexer throws if
			// LoadEffects never handed this id to the host.
			return session.Effects[id][0].aX;
		}

		private static string Capture(Action action)
		{
			TextWriter console = Console.Out;

			StringWriter output = new StringWriter();

			Console.SetOut(output);

			try
			{
				action();
			}

			finally
			{
				// This runs in finally, so the console comes back even when the action throws. In
				// that case the exception propagates and the caught text is lost.
				Console.SetOut(console);
			}

			return output.ToString();
		}

		private static s.ModelEntry Model(int kind, bool installed = true, bool create = true)
		{
			// Every call makes a fresh temp subdirectory, so no two models share support files.
			// With create false the inner "model" folder is left absent.
			string folder = Path.Combine(Directory.CreateTempSubdirectory().FullName, "model");

			if (create)
			{
				Directory.CreateDirectory(folder);
			}

			// The name is "model" plus the kind; kind 1 gives "model1".
			return new s.ModelEntry("model" + kind, folder, kind, installed);
		}

		private static string[] SupportFiles(s.ModelEntry model)
		{
			// A missing folder yields an empty array instead of throwing, so models that were
			// skipped can be checked with Assert.Empty.
			return Directory.Exists(model.E()) ? Directory.GetFiles(model.E()) : new string[0];
		}

		[Fact]
		public void StartInitializesAfterCapturingTheAssembly()
		{
			Start(Open("coach", LazyStringTable.Text30()));
		}

		[Fact]
		public void SettingsTreeHandsTheHost33DistinctGroupsUnderThePluginName()
		{
			List<OptionGroup> tree = BuildTree(Open("coach", LazyStringTable.Text30()));

			Assert.Equal(33, tree.Count);

			Assert.Equal(33, tree.Select(grp => grp.bm).Distinct().Count());
		}

		[Fact]
		public void LinkedToggleCopiesToTheOtherFiveAndLeavesItsOwnItem()
		{
			List<OptionGroup> tree = BuildTree(Open("coach", LazyStringTable.Text30()));

			OptionItem source = tree[0].bo[0];

			// The call passes false, yet the source item stays true. The five listed groups'
			// toggles go false with their boxes unchecked, and each one's Bu becomes its own
			// group's EffectIds.
			source.bd(tree[0], source, false);

			Assert.True(source.BoolValue);

			foreach (string groupId in new[] { LazyStringTable.Text70(), LazyStringTable.Text76(), LazyStringTable.Text103(), LazyStringTable.Text106(), LazyStringTable.Text110() })
			{
				OptionItem toggle = Toggle(tree, groupId);

				Assert.False(toggle.BoolValue);

				Assert.False(toggle.bA.IsChecked);

				Assert.Equal(tree.Single(grp => grp.bm == groupId).EffectIds, toggle.Bu);
			}
		}

		[Fact]
		public void PairedTogglesCopyToEachOther()
		{
			List<OptionGroup> tree = BuildTree(Open("coach", LazyStringTable.Text30()));

			OptionItem first = Toggle(tree, LazyStringTable.Text90());

			OptionItem second = Toggle(tree, LazyStringTable.Text115());

			// The link works both ways: setting the first toggle sets the second, and clearing the
			// second clears the first.
			first.bd(tree[5], first, true);

			Assert.True(second.BoolValue);

			second.bd(tree[12], second, false);

			Assert.False(first.BoolValue);
		}

		[Fact]
		public void SecondBuildReusesTheTreeTheHostKept()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			EffectsPanel panel = Start(session);

			panel.BuildSettingsTree();

			List<OptionGroup> tree = session.Settings[LazyStringTable.Text24()];

			// The second build must reuse the kept tree rather than store a new one. The linked
			// toggle must still work on that kept tree.
			panel.BuildSettingsTree();

			Assert.Same(tree, session.Settings[LazyStringTable.Text24()]);

			tree[0].bo[0].bd(tree[0], tree[0].bo[0], false);

			Assert.False(Toggle(tree, LazyStringTable.Text103()).BoolValue);
		}

		[Fact]
		public void EffectsTakeTheBodyAndSideOfTheModelFile()
		{
			Session session = Open("coach", LazyStringTable.Text32());

			Start(session).LoadEffects();

			Assert.Equal(new Point3D(0.0, 0.54, -20.95), Position(session, EffectId.S8));

			Assert.Equal(new Point3D(-5.189, -3.742, 1.793), Position(session, EffectId.S133));

			Assert.Equal(LazyStringTable.Text204() + LazyStringTable.Text198() + LazyStringTable.Text205(), session.Effects[EffectId.S99][0].Definition.S[0]);

			Assert.Equal(new Point3D(-16.649, -0.247, -5.925), Position(session, EffectId.S159));
		}

		[Fact]
		public void VariantMarkerMovesTheVariantEffectsAndPicksTheirFrames()
		{
			Session session = Open("Coach " + LazyStringTable.Text195(), LazyStringTable.Text32());

			Start(session).LoadEffects();

			// The vehicle name carrying Text195 moves S159 from (-16.649, -0.247, -5.925) to
			// (-16.785, -0.218, -5.876), and S160 mirrors it in X. The exact double
			// -0.217999999999996 is compared with Equal, so any change to the arithmetic that
			// produces it breaks this test.
			Assert.Equal(new Point3D(-16.785, -0.217999999999996, -5.876), Position(session, EffectId.S159));

			Assert.Equal(new Point3D(16.785, -0.217999999999996, -5.876), Position(session, EffectId.S160));

			Assert.Equal(new Point3D(-16.785, -0.217999999999996, -5.876), Position(session, EffectId.S234));

			Assert.Equal(new Point3D(16.785, -0.217999999999996, -5.876), Position(session, EffectId.S235));

			Assert.Equal(LazyStringTable.Text258() + LazyStringTable.Text205(), session.Effects[EffectId.S159][0].Definition.S[0]);
		}

		[Fact]
		public void ModelFileNotInFKeepsThePreviousBodyAndSide()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			EffectsPanel panel = Start(session);

			panel.LoadEffects();

			session.A().DM = TextUtil.A(VehicleFolder, "other");

			// DM no longer points into the Text193 folder, so this load must keep the positions
			// the Text30 file gave the first load.
			panel.LoadEffects();

			Assert.Equal(new Point3D(-5.845, -2.699, -1.818), Position(session, EffectId.S133));

			Assert.Equal(new Point3D(0.0, 0.54, -19.21), Position(session, EffectId.S8));
		}

		[Fact]
		public void SecondLoadRegistersNothingAgain()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			EffectsPanel panel = Start(session);

			panel.LoadEffects();

			panel.LoadEffects();

			// The second load must add no second state to any effect list.
			Assert.Single(session.Effects[EffectId.S9]);

			Assert.Single(session.Effects[EffectId.S8]);
		}

		[Fact]
		public void BuildStepsRunInTheOrderWritten()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			session.Bo = true;

			Start(session).QueueBuildSteps();

			// With Bo set, all nineteen steps run in exactly this order.
			Assert.Equal(new[] { "A", "B", "c", "C", "b", "D", "d", "E", "G", "g", "H", "h", "i", "I", "e", "f", "F", "J", "j" }, session.Built);
		}

		[Fact]
		public void WithoutTheFullBuildOnlyStepARuns()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			Start(session).QueueBuildSteps();

			Assert.Equal(new[] { "A" }, session.Built);
		}

		[Fact]
		public void InstallWritesTheElevenFilesFromTheKindsTemplate()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			s.ModelEntry model = Model(0);

			session.Bj.ek.Add(model);

			Start(session).SyncResourceFiles(true);

			string[] files = SupportFiles(model);

			// The template name takes the model's kind as text: ModelEntry.a gives "0" for kind 0.
			// Every one of the eleven files must equal that template.
			Assert.Equal(11, files.Length);

			using (StreamReader template = new StreamReader(typeof(EffectsPanel).Assembly.GetManifestResourceStream(LazyStringTable.Text403() + "0" + LazyStringTable.Text404())))
			{
				string text = template.ReadToEnd();

				Assert.All(files, file => Assert.Equal(text, File.ReadAllText(file)));
			}
		}

		[Fact]
		public void InstallKeepsExistingFilesSkipsOtherModelsAndGoesOnAfterAFailure()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			s.ModelEntry missing = Model(0, create: false);

			s.ModelEntry otherKind = Model(2);

			s.ModelEntry notInstalled = Model(1, installed: false);

			s.ModelEntry model = Model(1);

			string existing = model.E() + LazyStringTable.Text402() + LazyStringTable.Text391();

			File.WriteAllText(existing, "kept");

			// The failing model comes first, so its console message shows that the loop goes on to
			// the later models. The file that already existed keeps "kept" yet still counts among
			// the eleven.
			session.Bj.ek.AddRange(new[] { missing, otherKind, notInstalled, model });

			EffectsPanel panel = Start(session);

			string output = Capture(() => panel.SyncResourceFiles(true));

			Assert.Contains(LazyStringTable.Text407() + LazyStringTable.Text391() + LazyStringTable.Text408() + missing.A(), output);

			Assert.Equal("kept", File.ReadAllText(existing));

			Assert.Equal(11, SupportFiles(model).Length);

			Assert.Empty(SupportFiles(otherKind));

			Assert.Empty(SupportFiles(notInstalled));
		}

		[Fact]
		public void RemoveDeletesTheFilesThatExist()
		{
			Session session = Open("coach", LazyStringTable.Text30());

			s.ModelEntry model = Model(1);

			session.Bj.ek.Add(model);

			EffectsPanel panel = Start(session);

			panel.SyncResourceFiles(true);

			// Deleting one file first makes the removal meet a missing file. The output must not
			// contain Text410 for it.
			File.Delete(SupportFiles(model)[0]);

			string output = Capture(() => panel.SyncResourceFiles(false));

			Assert.Empty(SupportFiles(model));

			Assert.DoesNotContain(LazyStringTable.Text410(), output);
		}
	}
}
