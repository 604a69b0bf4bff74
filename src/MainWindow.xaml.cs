/*
 * Saves and loads a diagram through file dialogs: saving writes the string from diagram.Save() to
 * the chosen file, and loading reads a chosen file whole and hands its text to diagram.Load. Both
 * handlers return without action when the dialog is cancelled.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Microsoft.Win32;

namespace DiagramSaveAndLoad
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set to the path chosen on save; loading leaves it unchanged.
        /// </summary>
        private string fileName;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            Stream stream = null;
            try
            {
                SaveFileDialog diagramSaveDialog = new SaveFileDialog();
                if ((bool)diagramSaveDialog.ShowDialog())
                {
                    stream = diagramSaveDialog.OpenFile();
                    this.fileName = diagramSaveDialog.FileName;
                }
                // Stream stays null when the dialog is cancelled, so nothing is written.
                if (stream == null) return;
                using (stream)
                {
                    string serializedDiagram = this.diagram.Save();
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(serializedDiagram);
                    // The writer is never disposed, so without this flush buffered text might not
                    // reach the file before the stream closes.
                    writer.Flush();
                }
            }
            finally
            {
                if (stream != null) stream.Close();
            }
        }

        private void loadButton_Click(object sender, RoutedEventArgs e)
        {
            Stream stream = null;
            try
            {
                OpenFileDialog diagramLoadDialog = new OpenFileDialog();
                // Comparing with true treats both false and null as cancelled.
                if (diagramLoadDialog.ShowDialog() != true) return;
                using (stream = diagramLoadDialog.OpenFile())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string serializedDiagram = reader.ReadToEnd();
                        this.diagram.Load(serializedDiagram);
                    }
                }

            }
            finally
            {
                if (stream != null) stream.Close();
            }
        }
    }
}
