/*
 * Starts the site as a child process for the test run and polls it until pages answer. It gives
 * tests helpers to get and post pages and to pull hidden inputs, button values, span text and link
 * targets out of HTML with regular expressions. xUnit builds one Site for the "site" collection
 * and disposes it at the end, which kills the server.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace TestServer.Tests {
	// Runs the README's start command on a free loopback port while the tests run, and ends it afterwards.
	public class Site : IDisposable {
		readonly Process _server;
		readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };
		readonly string _root;

		public Site() {
			// Binding port 0 makes the OS choose a free port; the listener is stopped so the
			// server can take that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			_root = "http://127.0.0.1:" + port + "/";

			// Walks up from the test binaries' folder until it finds the folder holding start.sh.
			var dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "start.sh")))
				dir = dir.Parent!;
			_server = Process.Start(new ProcessStartInfo("bash", "start.sh " + port) { WorkingDirectory = dir.FullName })!;

			// The first request compiles the pages and can take seconds.
			for (var tries = 0; ; tries++) {
				try {
					// Result wraps request failures, such as a refused connection before the
					// server listens, in AggregateException, which counts as not ready yet.
					if (_http.GetAsync(_root + "Content.aspx").Result.IsSuccessStatusCode)
						break;
				} catch (AggregateException) {
				}
				// Gives up after about 180 one-second waits, or at once if the process has exited.
				Assert.True(tries < 180 && !_server.HasExited, "the site did not start");
				Thread.Sleep(1000);
			}
		}

		public void Dispose() {
			// Kill(true) ends the whole process tree, so processes started by the script stop
			// along with bash.
			_server.Kill(true);
			_server.WaitForExit();
		}

		public Task<string> Get(string path) {
			return _http.GetStringAsync(_root + path);
		}

		public async Task<string> Post(string path, Dictionary<string, string> form) {
			var response = await _http.PostAsync(_root + path, new FormUrlEncodedContent(form));
			response.EnsureSuccessStatusCode();
			return await response.Content.ReadAsStringAsync();
		}

		// Posts a page's hidden inputs back with the clicked button's name and value, as a browser does.
		public Task<string> Click(string path, string page, string button) {
			var form = HiddenInputs(page);
			// The pattern needs type, name and value in that order.
			form[button] = Attribute(page, "<input type=\"submit\" name=\"" + button + "\" value=\"([^\"]*)\"");
			return Post(path, form);
		}

		public static Dictionary<string, string> HiddenInputs(string page) {
			// A duplicate hidden name makes ToDictionary throw; an input without a value attribute
			// maps to an empty string.
			return Regex.Matches(page, "<input type=\"hidden\"[^>]*>").ToDictionary(
				m => Attribute(m.Value, "name=\"([^\"]*)\""), m => WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value));
		}

		public static string Text(string page, string id) {
			// Singleline lets the text span lines, and the lazy match stops at the first </span>.
			return Attribute(page, "<span id=\"" + id + "\">(.*?)</span>");
		}

		public static List<string> Links(string page) {
			return Regex.Matches(page, "<a href=\"([^\"]*)\"").Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
		}

		static string Attribute(string html, string pattern) {
			var match = Regex.Match(html, pattern, RegexOptions.Singleline);
			Assert.True(match.Success, "not found: " + pattern);
			return WebUtility.HtmlDecode(match.Groups[1].Value);
		}
	}

	/// <summary>
	/// Every test class marked with this collection gets the same Site, and xUnit runs them one
	/// after another.
	/// </summary>
	[CollectionDefinition("site")]
	public class SiteCollection : ICollectionFixture<Site> {
	}
}
