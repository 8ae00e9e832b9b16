using BARCODELib;
using System.Windows;

namespace WpfBarcodeSample
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created in the constructor and hosted in the WindowsFormsHost named wh; every handler
        /// below assumes it is already set.
        /// </summary>
        private AxBARCODELib.AxBarcode _barcode1;

        // Sets the size of the barcode in non-resixe mode
        private int w = 150;
        /// <summary>
        /// Fixed size in pixels used whenever "Fit to container" is unchecked.
        /// </summary>
        private int h = 150;

        // Types for the drop down in the UI
        private enumBarcodeType[] types = {
            enumBarcodeType.EAN_13,
            enumBarcodeType.EAN_8,
            enumBarcodeType.EAN_VELOCITY,
            enumBarcodeType.UPC_A,
            enumBarcodeType.UPC_E,

            enumBarcodeType.CODE_128_B,
            enumBarcodeType.CODE_128_C,
            enumBarcodeType.CODE_EAN_128,
            enumBarcodeType.CODE_UPS_128,
            enumBarcodeType.CODE_39,
            enumBarcodeType.CODE_93_EXT,
            enumBarcodeType.INDUSTRIE_2_5,
            enumBarcodeType.INTERLEAVED_2_5,
            enumBarcodeType.POST_2_5,
            enumBarcodeType.CODABAR,
            enumBarcodeType.PDF417,
            enumBarcodeType.MSI_PLESSEY,
            enumBarcodeType.CODABAR_F,
            enumBarcodeType.DATA_MATRIX,
            enumBarcodeType.MAXI_CODE,
            enumBarcodeType.AZTEC,
            enumBarcodeType.QRCODE,
            enumBarcodeType.GS1_DATABAR,
            enumBarcodeType.CC_COMPOSITE,
        };

        //Widths/Resolution for the drop down in the UI
        enumModulBreite[] widths = new enumModulBreite[] {
            enumModulBreite.breite_379_µm,
            enumModulBreite.breite_610_µm,
            enumModulBreite.breite_957_µm,
            enumModulBreite.breite_1105_µm,
            enumModulBreite.breite_1254_µm,
            enumModulBreite.breite_2000_µm,

        };

        public MainWindow()
        {
            // Must run first so that wh exists before the control is placed in it.
            InitializeComponent();

            // Instatiate the Barcode control
            _barcode1 = new AxBARCODELib.AxBarcode();
  
            // Add the barcode control to the container
            wh.Child = _barcode1;
        }

        // Window loaded; the combo boxes set their own defaults when they load
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        // Update / render the barcode
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            _barcode1.Data = data.Text;

            // The index is taken straight from the combo box, so types must stay in the same order
            // and count as the XAML items; a selected index of -1 would throw here.
            _barcode1.BarcodeType = types[type.SelectedIndex];
            // Same rule as above: widths must match the order and count of the breites items.
            _barcode1.ModulBreite = widths[breites.SelectedIndex];

            // The container is 300 by 300 in XAML, so fitting gives 300 by 300 against the default
            // 150 by 150.
            adjustSize(fit.IsChecked.Value);
        }

        // Reset size to default
        private void fit_Unchecked(object sender, RoutedEventArgs e)
        {
            adjustSize(false);
        }

        // Adjust size to the size of the container
        private void fit_Checked(object sender, RoutedEventArgs e)
        {
            adjustSize(true);
        }

        // hide human readible in the code
        private void klartext_Unchecked(object sender, RoutedEventArgs e)
        {
            _barcode1.Klartext = false;
            // The size is reapplied after the text setting changes, keeping the current fit
            // choice.
            adjustSize(fit.IsChecked.Value);
        }

        // show human readible in the code?
        private void klartext_Checked(object sender, RoutedEventArgs e)
        {
            _barcode1.Klartext = true;
            adjustSize(fit.IsChecked.Value);
        }
        
        // Resize the barcode
        private void adjustSize(bool fit)
        {
            if (fit)
            {
                // Uses the host's declared Width and Height, so this gives NaN casts if those are
                // removed from the XAML.
                _barcode1.Width = (int)wh.Width;
                _barcode1.Height = (int)wh.Height;
            }
            else
            {
                _barcode1.Width = w;
                _barcode1.Height = h;
            }
        }

        // Set the type of barcode
        private void type_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Loaded sets SelectedIndex to 0, which raises this handler, so the control gets a
            // type before the first Update.
            _barcode1.BarcodeType = types[type.SelectedIndex];
        }

        // Drop down for barcode type loaded
        private void type_Loaded(object sender, RoutedEventArgs e)
        {
            type.SelectedIndex = 0;
        }

        // Widths, drop down is loaded
        private void breites_Loaded(object sender, RoutedEventArgs e)
        {
            // Index 2 picks the 957 µm width as the default.
            breites.SelectedIndex = 2;
        }

        // Widths, selection changed
        private void breites_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            _barcode1.ModulBreite = widths[breites.SelectedIndex];
        }

    }
}
