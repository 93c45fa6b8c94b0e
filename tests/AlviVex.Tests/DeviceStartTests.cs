/*
 * Drives the app's first start on a device whose base URL points at a loopback port that nothing
 * in this code listens on. The constructor picks that URL and Dispose puts the saved value back
 * and deletes the device folder. Each test builds several Device objects over one folder, one per
 * start, so what one start writes is what the next start reads.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AndroidDevice;
using Xunit;

namespace AlviVex.Tests {
	// The app's first start on the device: the licence, what Decline and Accept lead to, and what the next start shows;
	// on a rooted device, the blocking dialog.
	// Tests that run the device share one collection: it reads the process's environment.
	[Collection ("device")]
	public class DeviceStartTests : IDisposable {
		/// <summary>
		/// A new folder per test: xUnit creates a new instance of the class for each test, so the
		/// two tests never share device files.
		/// </summary>
		readonly string data = Path.Combine (Path.GetTempPath (), "device-" + Guid.NewGuid ().ToString ("N"));
		/// <summary>
		/// Read before the constructor overwrites the variable, so that Dispose can restore
		/// whatever the shared server set.
		/// </summary>
		readonly string savedUrl = Environment.GetEnvironmentVariable ("ALVIVEX_BASE_URL");

		public DeviceStartTests () {
			// Port 0 makes the system pick a free port, which is closed again at once, so the app
			// gets an address with no server behind it.
			var port = new TcpListener (IPAddress.Loopback, 0);
			port.Start ();
			Environment.SetEnvironmentVariable ("ALVIVEX_BASE_URL", "http://127.0.0.1:" + ((IPEndPoint) port.LocalEndpoint).Port + "/api/");
			port.Stop ();
		}

		public void Dispose () {
			Environment.SetEnvironmentVariable ("ALVIVEX_BASE_URL", savedUrl);
			if (Directory.Exists (data))
				Directory.Delete (data, true);
		}

		[Fact]
		public void DeclineClosesTheAppAcceptLeadsToThePickerFromThenOn () {
			// Three starts over one folder: Decline must not count as acceptance, and Accept must
			// be kept so that the third start skips the licence.
			var first = new Device (data);
			Assert.Contains ("CheckBox #checkBox1", first.Start ());
			Assert.StartsWith ("(the app closed)", first.Run ("tap Decline"));

			var second = new Device (data);
			Assert.Contains ("Button #btnAcceptButton \"Accept\"", second.Start ());
			Assert.Contains ("snackbar: Please Accept Terms and Conditions", second.Run ("tap Accept"));
			Assert.Contains ("[checked]", second.Run ("check checkBox1"));
			string picker = second.Run ("tap Accept");
			Assert.Contains ("RecyclerView #selectVINRecyclerView", picker);
			Assert.DoesNotContain ("checkBox1", picker);
			// With no server answering, the picker comes up with a Retry dialog instead of vehicle
			// rows.
			Assert.Contains ("[Retry] (positive)", picker);

			string next = new Device (data).Start ();
			Assert.DoesNotContain ("checkBox1", next);
			Assert.Contains ("RecyclerView #selectVINRecyclerView", next);
			Assert.Contains ("[Retry] (positive)", next);
		}

		[Fact]
		public void ARootedDeviceGetsTheBlockingDialogAndOkClosesTheApp () {
			// Only an empty file is placed at system/xbin/su in the device folder, and that alone
			// must trigger the blocking dialog.
			Directory.CreateDirectory (Path.Combine (data, "system", "xbin"));
			File.WriteAllText (Path.Combine (data, "system", "xbin", "su"), "");
			var device = new Device (data);
			Assert.Contains ("dialog \"Information\": For security, your phone is set to block installation of apps obtained from unknown sources.", device.Start ());
			Assert.StartsWith ("(the app closed)", device.Run ("dialog OK"));
		}
	}
}
