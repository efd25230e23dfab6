/*
 * Shows a live, video-only camera preview once the window is first activated, then saves a single
 * JPEG photo and closes. OnActivated sets up the shared capture field and hands it to a
 * CapturePreview source. Button_Click then takes the photo from that same capture, so it relies on
 * initialization having finished first.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows;
using System.Windows.Controls;
using Windows.Media.Core;
using Windows.Media.Capture;
using Windows.Storage;
using Windows.Media.MediaProperties;
using MediaCaptureWPF;



namespace CaptureTestApp
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		bool m_initialized = false;
		public MainWindow()
		{
			InitializeComponent();
		}

        protected override async void OnActivated(EventArgs e)
        {
            if (!m_initialized)
            {
                // Activation fires on every focus change, so the flag is set before any await.
                // Later activations, even during setup, then skip reinitializing.
                m_initialized = true;
                this.WindowState = WindowState.Maximized;
                capture = new MediaCapture();

                await capture.InitializeAsync(new MediaCaptureInitializationSettings()
                {
                    StreamingCaptureMode = StreamingCaptureMode.Video
                });

                var pre = new CapturePreview(capture);
                this.Preview.Source = pre;
                await pre.StartAsync();


            }
        }

		MediaCapture capture;

		private async void Button_Click(object sender, RoutedEventArgs e)
		{
			// Hiding the button blocks a second click from starting another capture.
			btnCap.Visibility = Visibility.Hidden;

			var encProperty = ImageEncodingProperties.CreateJpeg();

			var folder = await KnownFolders.DocumentsLibrary.CreateFolderAsync("daldarix", CreationCollisionOption.OpenIfExists);
			folder = await folder.CreateFolderAsync("temp", CreationCollisionOption.OpenIfExists);
			// ReplaceExisting overwrites the previous photo, so only one file is kept.
			var file =
				await folder.CreateFileAsync("kmtPreview.jpg", CreationCollisionOption.ReplaceExisting);


			await capture.CapturePhotoToStorageFileAsync(encProperty, file);
			this.Close();
		}
	}



}
