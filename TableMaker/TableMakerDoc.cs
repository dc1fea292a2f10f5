/*
 * Holds one SourceTable2 as the document's data and saves or loads it by binary serialization of
 * that table alone. Construction sets the class-wide dialog filter and file extension and a file
 * name, then builds one view. A new document gets a SourceTargetView; a restored one gets the view
 * type, position, size and window state from persisted data. The view joins the base view list
 * before it is shown.
 */
using VKTranslit;
using DocViewLibrary;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
namespace TableMaker
{
    public class TableMakerDoc : DocViewLibrary.DocClass
    {
        /// <summary>
        /// A new document starts with an empty table; loading replaces this object whole.
        /// </summary>
        public VKTranslit.SourceTable2 table = new VKTranslit.SourceTable2();

        public TableMakerDoc(MainForm mainWindow, PersistFormData persistData)
        {
            // Runs first, so the filter, extension and file name are set before any view exists.
            this.CommonConstructor();
            //New document
            AncestorView newView;
            if (persistData == null)
                newView = new SourceTargetView(this, mainWindow);
            else
                newView = CreateView(mainWindow, persistData);

            base.AddToViewList(newView);
            newView.Show();
        }


        public AncestorView CreateView(MainForm mainWindow, PersistFormData persistData)
        {
            AncestorView view;
            // Any unlisted view type, including SourceTargetView itself, falls to the default
            // case.
            switch (persistData.viewType)
            {
                case Support.ViewTypes.TargetSourceView:
                    view = new TargetSourceView(this, mainWindow);
                    break;
                case Support.ViewTypes.EndSourceTargetView:
                    view = new EndSourceTargetView(this, mainWindow);
                    break;
                case Support.ViewTypes.EndTargetSourceView:
                    view = new EndTargetSourceView(this, mainWindow);
                    break;
                default:
                    view = new SourceTargetView(this, mainWindow);
                    break;
            }
            // Manual placement is needed, or Windows Forms would ignore the saved Location.
            view.StartPosition = FormStartPosition.Manual;
            view.Location = persistData.location;
            view.Size = persistData.size;
            view.WindowState = persistData.windowState;
            return view;
        }

        private void CommonConstructor()
        {
            // These fields are static, so every document shares the last values written here.
            DocClass.dlgFilter = string.Format(Properties.Resources.sDlgFilter, Application.ProductName);
            DocClass.fileExtension = "rft";

            this.fileName = this.CreateFileName();
        }

        /// <summary>
        /// The document counts as empty only when the table has zero items.
        /// </summary>
        internal bool IsEmpty()
        {
            if (table.items.Count > 0)
                return false;
             return true;
        }



        protected override void OpenOverFormatter(BinaryFormatter b, Stream s)
        {
            // The binder is set before Deserialize so that type resolution during the load goes
            // through it.
            b.Binder = new AddinSerializationBinder();
            this.table = (VKTranslit.SourceTable2)b.Deserialize(s);
        }

        protected override void SaveOverFormatter(BinaryFormatter b, Stream s)
        {
            // Only the table is written; views and window layout are not part of the file.
            b.Serialize(s, this.table);
        }

    }
}
