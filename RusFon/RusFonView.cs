/*
 * Shows a RusFon document as two rich-text panes and transliterates one pane's text into the other
 * on a background worker. The document's RTF is copied into the panes on load and back into the
 * document before saving. Each Trans method picks the input pane, the receiving pane and whether
 * RTF markup is passed. StartTrans asks before overwriting, stores the format flag and starts the
 * worker. DoWork calls the matching transliterator method, and the completion handler writes the
 * result into the pane named by the returned direction.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DocViewLibrary;
using RusFon.Properties;
using VKTranslit;

namespace RusFon
{
    /// <summary>
    /// The document window: the source text (Cyrillic) and the target text (Latin) side by side.
    /// </summary>
    public partial class RusFonView : ViewForm
    {
        /// <summary>
        /// True while the source pane was the last one entered.
        /// </summary>
        public bool sourceRichTextBoxActive = true;

        /// <summary>
        /// Set by StartTrans just before the worker starts, then read in DoWork on the worker
        /// thread and again in the completion handler; the IsBusy check keeps a second run from
        /// changing it mid-run.
        /// </summary>
        private bool transWithFormat;

        public RusFonView(RusFonDoc document, MainForm mainForm) : base(document, mainForm)
        {
            InitializeComponent();
        }

        private void RusFonView_Load(object sender, EventArgs e)
        {
            // A document without a file has nothing to load, so its panes stay as the designer
            // created them.
            if (document.HasFile)
                UpdateView();
        }

        public override void UpdateCaption()
        {
            this.Text = Path.GetFileName(document.fileName) + Resources.RusFonViewTitleSuffix;
        }

        public override void UpdateView()
        {
            Content content = ((RusFonDoc)document).content;
            // Setting Rtf rather than Text keeps the formatting stored in the document.
            sourceRichTextBox.Rtf = content.sourceRtf;
            targetRichTextBox.Rtf = content.targetRtf;
        }

        public override void DocumentSaving()
        {
            Content content = ((RusFonDoc)document).content;
            // Copies what the panes show back into the document's content so the saved data
            // matches the screen.
            content.sourceRtf = sourceRichTextBox.Rtf;
            content.targetRtf = targetRichTextBox.Rtf;
        }

        private void sourceRichTextBox_Enter(object sender, EventArgs e)
        {
            sourceRichTextBoxActive = true;
        }

        private void targetRichTextBox_Enter(object sender, EventArgs e)
        {
            sourceRichTextBoxActive = false;
        }

        public void TransSourceTarget()
        {
            // The plain variants pass Text, so formatting is dropped and the result is written
            // back as plain text.
            StartTrans(sourceRichTextBox.Text, targetRichTextBox, Resources.warningTransSourceTarget, true, false);
        }

        public void TransTargetSource()
        {
            StartTrans(targetRichTextBox.Text, sourceRichTextBox, Resources.warningTransTargetSource, false, false);
        }

        public void TransSourceTargetWithFormat()
        {
            // The WithFormat variants pass the whole RTF markup, and the completion handler sets
            // the result as Rtf.
            StartTrans(sourceRichTextBox.Rtf, targetRichTextBox, Resources.warningTransSourceTarget, true, true);
        }

        public void TransTargetSourceWithFormat()
        {
            StartTrans(targetRichTextBox.Rtf, sourceRichTextBox, Resources.warningTransTargetSource, false, true);
        }

        /// <summary>
        /// Runs the transliteration in the background; the result goes into the other pane.
        /// </summary>
        private void StartTrans(string text, RichTextBox resultRichTextBox, string warning,
            bool directionSourceTarget, bool withFormat)
        {
            // Only one transliteration runs at a time; a request made while one is running is
            // ignored without notice.
            if (transBackgroundWorker.IsBusy)
                return;

            // The warning appears only when the option is on and the receiving pane already has
            // text; any answer but Yes cancels the run.
            if (Settings.Default.optionsOverrideWarning && resultRichTextBox.TextLength > 0
                && MessageBox.Show(warning, "RusFon", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            transWithFormat = withFormat;
            // The worker gets the transliterator the main form holds at this moment, together with
            // the text and the direction.
            transBackgroundWorker.RunWorkerAsync(
                new TransBackgroundWorkerArgs(text, MainForm.mainForm.transliterator, directionSourceTarget));
        }

        private void transBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            TransBackgroundWorkerArgs args = (TransBackgroundWorkerArgs)e.Argument;
            BackgroundWorker worker = (BackgroundWorker)sender;
            StringBuilder result;

            // Direction and format flag together choose one of four transliterator methods; the
            // worker is handed over so the transliterator can use it.
            if (args.directonSourceTarget)
                result = transWithFormat
                    ? args.transliterator.SourceToTargetWithFormat(args.textToTrans, worker)
                    : args.transliterator.SourceToTarget(args.textToTrans, worker);
            else
                result = transWithFormat
                    ? args.transliterator.TargetToSourceWithFormat(args.textToTrans, worker)
                    : args.transliterator.TargetToSource(args.textToTrans, worker);

            // The direction travels with the result so the completion handler knows which pane
            // receives it.
            e.Result = new TransResult(result, args.directonSourceTarget);
        }

        private void transBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // An exception thrown in DoWork arrives here; its message is shown and neither
                // pane changes.
                MessageBox.Show(e.Error.Message, "RusFon", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The window was closed while the transliteration ran: its panes are gone.
            if (this.IsDisposed)
                return;

            TransResult transResult = (TransResult)e.Result;
            // Source-to-target writes into the target pane, otherwise the source pane receives the
            // result.
            RichTextBox resultRichTextBox = transResult.directionSourceTarget ? targetRichTextBox : sourceRichTextBox;
            if (transWithFormat)
                resultRichTextBox.Rtf = transResult.result.ToString();
            else
                resultRichTextBox.Text = transResult.result.ToString();
        }

        private void RusFonView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Requests cancellation of a running transliteration; closing goes on without waiting
            // for the worker.
            transBackgroundWorker.CancelAsync();
        }
    }
}
