// Stand-in for the host program's PanelBuilder: the open vehicle's folder, and the build steps,
// each of which only records its name in the session's Built. The host can't be had.
namespace A
{
	public class PanelBuilder
	{
		private readonly PluginBase plugin;

		public PanelBuilder(PluginBase plugin, Options options)
		{
			this.plugin = plugin;
		}

		/// <summary>
		/// The open vehicle's folder.
		/// </summary>
		public string Sg
		{
			get
			{
				return plugin.l.A().Folder;
			}
		}

		public void A() { Step(nameof(A)); }

		public void B() { Step(nameof(B)); }

		public void b() { Step(nameof(b)); }

		public void C() { Step(nameof(C)); }

		public void c() { Step(nameof(c)); }

		public void D() { Step(nameof(D)); }

		public void d() { Step(nameof(d)); }

		public void E() { Step(nameof(E)); }

		public void e() { Step(nameof(e)); }

		public void F() { Step(nameof(F)); }

		public void f() { Step(nameof(f)); }

		public void G() { Step(nameof(G)); }

		public void g() { Step(nameof(g)); }

		public void H() { Step(nameof(H)); }

		public void h() { Step(nameof(h)); }

		public void I() { Step(nameof(I)); }

		public void i() { Step(nameof(i)); }

		public void J() { Step(nameof(J)); }

		public void j() { Step(nameof(j)); }

		private void Step(string name)
		{
			plugin.l.Built.Add(name);
		}
	}
}
