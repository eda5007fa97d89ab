/*
 * Runs a plug-in panel end to end from the command line. It builds a Session around a vehicle
 * taken from the first five arguments and adds a model for each trailing argument. It then calls
 * the panel's steps in a fixed order and prints what each step left in the shared session. The
 * order matters: the tree is read only after BuildSettingsTree, the effects only after
 * LoadEffects, and Built only after QueueBuildSteps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A;
using Effects;

namespace Example
{
	/// <summary>
	/// Does the host's part: opens the vehicle, starts the plug-in and calls each of its jobs.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// The six fixed arguments are the mode, vehicle name, vehicle folder, model file,
			// layers and models folder. With fewer than six, Main prints the usage line and
			// returns 1 before it creates anything.
			if (args.Length < 6)
			{
				Console.WriteLine("usage: <install|remove> \"<vehicle name>\" <vehicle folder> <model file> <layers> <models folder> [<model>=<kind> ...]");

				return 1;
			}

			// int.Parse throws a FormatException when the layers argument is not a whole number,
			// so bad input stops here.
			Session session = new Session(new Vehicle(args[1], args[2], TextUtil.A(args[2], args[3]), int.Parse(args[4])))
			{
				Bo = true
			};

			// Each trailing argument has the form name=kind. For example, "wheel=2" gives the name
			// "wheel" and the kind 2, and the name is also joined with the models folder. An
			// argument without '=' leaves parts with one element, so parts[1] throws.
			foreach (string model in args.Skip(6))
			{
				string[] parts = model.Split('=');

				session.Bj.ek.Add(new s.ModelEntry(parts[0], TextUtil.A(args[5], parts[0]), int.Parse(parts[1]), true));
			}

			EffectsPanel panel = new EffectsPanel(session, new Options());

			panel.CaptureAssembly();

			Console.WriteLine(panel.Initialize());

			panel.BuildSettingsTree();

			// Single() throws unless Settings holds exactly one tree, so BuildSettingsTree must
			// have stored exactly one.
			List<OptionGroup> tree = session.Settings.Values.Single();

			foreach (OptionGroup group in tree)
			{
				// When bd is set, an item prints its bool value; otherwise it prints its double
				// value. When a group's bo is null, the ?? gives an empty array, so only the
				// group's two names print.
				Console.WriteLine(group.bm + " " + group.bM + string.Concat(group.bo?.Select(item => " " + item.BZ + "=" + (item.bd != null ? item.BoolValue : item.DoubleValue)) ?? new string[0]));
			}

			// This acts out a user clearing the first item of the first group. That group's bo
			// must have an item, and the item's bd must be set, or these lines throw.
			OptionItem toggle = tree[0].bo[0];

			toggle.BoolValue = false;

			toggle.bA.IsChecked = false;

			// The callback runs after the value and the checkbox are cleared, so it sees the new
			// state, just as it would after a change made by the host.
			toggle.bd(tree[0], toggle, false);

			// Only groups whose first item has a callback are printed again, which shows how the
			// toggle changed them.
			foreach (OptionGroup group in tree.Where(grp => grp.bo != null && grp.bo[0].bd != null))
			{
				Console.WriteLine(group.bm + " " + group.bo[0].BZ + "=" + group.bo[0].BoolValue);
			}

			panel.LoadEffects();

			// Only the first state of each effect is printed, but the count includes all of them:
			// registering an id twice gives it two states.
			foreach (KeyValuePair<EffectId, List<EffectState>> effect in session.Effects)
			{
				EffectState state = effect.Value[0];

				Console.WriteLine(effect.Key + " states=" + effect.Value.Count + " frames=" + string.Join(",", state.Definition.S) + " T=" + state.Definition.T + " at=(" + state.aX.X + ", " + state.aX.Y + ", " + state.aX.Z + ")");
			}

			panel.QueueBuildSteps();

			Console.WriteLine(string.Join(" ", session.Built));

			// The comparison is ordinal and case-sensitive. Only the exact word "install" passes
			// true; "Install", "remove" or any other text passes false.
			panel.SyncResourceFiles(args[0] == "install");

			return 0;
		}
	}
}
