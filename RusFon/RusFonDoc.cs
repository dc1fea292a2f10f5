/*
 * Keeps a RusFon document's Content and opens its one RusFonView as soon as the document is built.
 * Saving and opening pass the Content through the base class's BinaryFormatter. Opening limits
 * that formatter to the Content type by way of ContentSerializationBinder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DocViewLibrary;
using RusFon.Properties;

namespace RusFon
{
	public class RusFonDoc : DocClass
	{
		public Content		content;

		public RusFonDoc(MainForm mainWindow) : base()
		{
			this.content		= new Content();

			dlgFilter = String.Format(Resources.sDlgFilter, Application.ProductName);
			fileExtension = "rfn";

			this.fileName = CreateFileName();
			RusFonView	rfView = new RusFonView(this, mainWindow);
			this.AddToViewList(rfView);
			rfView.Show();
		}

		protected override void OpenOverFormatter(BinaryFormatter bF, Stream s)
		{
			// The binder must be set before Deserialize. A file that names any other type then
			// fails with a SerializationException instead of being built.
			bF.Binder = new ContentSerializationBinder();
			content = (Content)bF.Deserialize(s);
		}

		protected override void SaveOverFormatter(BinaryFormatter bF, Stream s)
		{
			bF.Serialize(s, this.content);
		}

		public bool IsEmpty()
		{
			// With no views, or with a first view that is not a RusFonView, the document counts as
			// not empty.
			if (this.viewList.Count == 0)
				return false;

			if (this.viewList[0] is RusFonView)
			{
				RusFonView		rfView = (RusFonView)this.viewList[0];
				if (rfView.sourceRichTextBox.Text.Length == 0 && rfView.targetRichTextBox.Text.Length == 0)
					return true;
				else
					return false;
			}
			return false;

		}
	}

	/// <summary>
	/// Lets a document file give back nothing but the document's Content.
	/// </summary>
	internal class ContentSerializationBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			if (typeName != typeof(Content).FullName)
				throw new SerializationException(String.Format("The file is not a RusFon document: it holds {0}.", typeName));
			return typeof(Content);
		}
	}
}
