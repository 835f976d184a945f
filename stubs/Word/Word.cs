// Stand-in for Microsoft Word and its interop assembly, which can't run here. It keeps only
// the members that Form1 calls: a document opened from a file holds that file's text read as
// UTF-8 plain text, and WholeStory then Copy put the text on the Windows Forms clipboard as
// Unicode text. Nothing is shown; Visible is only remembered.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        Documents Documents { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : Application
    {
        private readonly Documents documents = new Documents();

        public Documents Documents
        {
            get { return documents; }
        }

        public bool Visible { get; set; }

        /// <summary>No process runs behind this stand-in, so there is nothing to end.</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new _Document(File.ReadAllText((string)FileName, System.Text.Encoding.UTF8));
        }

        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType,
            ref object Visible)
        {
            return new _Document("");
        }
    }

    public class _Document
    {
        private readonly Range content;
        private readonly Window window;

        internal _Document(string text)
        {
            content = new Range { Text = text };
            window = new Window(content);
        }

        public Range Content
        {
            get { return content; }
        }

        public Window ActiveWindow
        {
            get { return window; }
        }

        /// <summary>Each document has its one window, which is always active here.</summary>
        public void Activate()
        {
        }

        /// <summary>Open read the whole file, so no file is held open and nothing is saved.</summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Range
    {
        public string Text { get; set; }
    }

    public class Window
    {
        internal Window(Range content)
        {
            Selection = new Selection(content);
        }

        public Selection Selection { get; private set; }
    }

    public class Selection
    {
        private readonly Range content;
        private string selected = "";

        internal Selection(Range content)
        {
            this.content = content;
        }

        /// <summary>Selects the whole document.</summary>
        public void WholeStory()
        {
            selected = content.Text;
        }

        public void Copy()
        {
            Clipboard.SetData(DataFormats.UnicodeText, selected);
        }
    }
}
