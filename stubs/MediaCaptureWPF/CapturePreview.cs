// Plain stand-in for the MediaCaptureWPF camera-preview renderer, which no package registry serves.
// It draws no preview: it only lets MainWindow build and start.
using System.Threading.Tasks;
using System.Windows.Interop;
using Windows.Media.Capture;

namespace MediaCaptureWPF
{
	/// <summary>
	/// Stand-in for the image source that shows the preview of a MediaCapture
	/// </summary>
	public class CapturePreview : D3DImage
	{
		public CapturePreview(MediaCapture capture)
		{
		}

		public Task StartAsync()
		{
			// Completes at once and starts no stream, unlike the real class, which starts the
			// capture preview.
			return Task.CompletedTask;
		}
	}
}
