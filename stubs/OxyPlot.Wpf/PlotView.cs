// Stand-in for OxyPlot.Wpf (not served by NuGet): only the PlotView control and the PngExporter
// that this program uses. The drawing is handed to OxyPlot.SkiaSharp, which renders the model to
// PNG; the PNG is shown or returned as a WPF bitmap.
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

[assembly: XmlnsDefinition("http://oxyplot.org/wpf", "OxyPlot.Wpf")]

namespace OxyPlot.Wpf
{
    /// <summary>
    /// Shows a PlotModel. PlotModel.InvalidatePlot reaches it through IPlotView.
    /// </summary>
    public class PlotView : ContentControl, IPlotView
    {
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(PlotModel), typeof(PlotView), new PropertyMetadata(null, ModelChanged));

        private readonly Image image = new Image();

        public PlotView()
        {
            Content = image;
            SizeChanged += (s, e) => InvalidatePlot();
        }

        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        public PlotModel ActualModel => Model;

        Model IView.ActualModel => Model;

        /// <summary>
        /// Null in this stub, so the view has no controller and offers no mouse panning or zooming,
        /// unlike OxyPlot's PlotView, which supplies a default controller.
        /// </summary>
        public IPlotController ActualController => null;

        IController IView.ActualController => null;

        public OxyRect ClientArea => new OxyRect(0, 0, ActualWidth, ActualHeight);

        private static void ModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (PlotView)d;
            ((IPlotModel)e.OldValue)?.AttachPlotView(null);
            ((IPlotModel)e.NewValue)?.AttachPlotView(view);
            view.InvalidatePlot();
        }

        public void InvalidatePlot(bool updateData = true)
        {
            Dispatcher.BeginInvoke((System.Action)(() =>
            {
                var model = Model;
                if (model == null || ActualWidth < 1 || ActualHeight < 1)
                {
                    image.Source = null;
                    return;
                }
                image.Source = PngExporter.Render(model, (int)ActualWidth, (int)ActualHeight);
            }));
        }

        /// <summary>
        /// This method and the other tracker, zoom-rectangle and cursor methods below do nothing in
        /// this stub, while OxyPlot's PlotView draws the tracker and zoom rectangle and changes the
        /// cursor.
        /// </summary>
        public void HideTracker() { }

        public void HideZoomRectangle() { }

        public void SetClipboardText(string text) => Clipboard.SetText(text);

        public void SetCursorType(CursorType cursorType) { }

        public void ShowTracker(TrackerHitResult trackerHitResult) { }

        public void ShowZoomRectangle(OxyRect rectangle) { }
    }

    /// <summary>
    /// Exports a plot model as a WPF bitmap of Width x Height pixels.
    /// </summary>
    public class PngExporter
    {
        public int Width { get; set; } = 600;

        public int Height { get; set; } = 400;

        public BitmapSource ExportToBitmap(IPlotModel model)
        {
            return Render(model, Width, Height);
        }

        internal static BitmapSource Render(IPlotModel model, int width, int height)
        {
            using (var stream = new MemoryStream())
            {
                new OxyPlot.SkiaSharp.PngExporter { Width = width, Height = height }.Export(model, stream);
                stream.Position = 0;
                var bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                bitmap.Freeze();
                return bitmap;
            }
        }
    }
}
