using System.Collections;
using System.IO;
using System.Windows.Forms;
using VKTranslit.Properties;

namespace VKTranslit
{
	/// <summary>
	/// Класс списка таблиц транслитерации
	/// </summary>
	public class TableList
	{
		private string initDirectory;
		public ArrayList tables;
		public int activeTable;

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public TableList()
		{
			initDirectory=string.Empty;
		}

		/// <summary>
		/// Конструктор с указанием рабочего каталога
		/// </summary>
		/// <param name="initDirectory">Рабочий каталог, где ищутся таблицы транслит.</param>
		public TableList(string initDirectory)
		{
			this.initDirectory=initDirectory;
		}

		/// <summary>
		/// Загрузка настроек из настроек приложения
		/// </summary>
		public void LoadSettings()
		{
			tables = Settings.Default.TablesListTables;
			activeTable = Settings.Default.TablesListActiveTable;
			// A null list means nothing has been saved yet, so the four standard tables are seeded
			// and saved at once, making the next run load them from settings.
			if(tables == null)
			{
				tables=new ArrayList();
				// With no working directory the tables are looked for next to the executable.
				if(string.IsNullOrEmpty(initDirectory))
				{
					tables.Add(Application.StartupPath + "\\" + "GOST 7.79-2000 System B.rft");
					tables.Add(Application.StartupPath + "\\" + "ISO 9_1995(E).rft");
					tables.Add(Application.StartupPath + "\\" + "Duden.rft");
					tables.Add(Application.StartupPath + "\\" + "DIN 1460.rft");
				}
				else
				{
					tables.Add(
						initDirectory +
						"\\" + "GOST 7.79-2000 System B.rft");
					tables.Add(
						initDirectory 
						+ "\\" + "ISO 9_1995(E).rft");
					tables.Add(
						initDirectory 
						+ "\\" + "Duden.rft");
					tables.Add(
						initDirectory 
						+ "\\" + "DIN 1460.rft");
				}
				activeTable=0;
				SaveSettings();
			}
		}

		/// <summary>
		/// Сохранение настроек
		/// </summary>
		public void SaveSettings()
		{
			Settings.Default.TablesListTables = tables;
			Settings.Default.TablesListActiveTable = activeTable;
			Settings.Default.Save();
		}

		/// <summary>
		/// Получить строку строки состояния
		/// </summary>
		/// <returns>Строка для вывода в строку состояния</returns>
		public string GetStatusInfo()
		{
			string result;
			try
			{
				// A null list or an active index outside the list falls into the catch and shows
				// "- - -".
				result=Path.GetFileNameWithoutExtension((string)tables[activeTable]);
			}
			catch
			{
				result="- - -";
			}
			return result;
		}

		/// <summary>
		/// Получить полный путь к активной таблице
		/// </summary>
		/// <returns>Полный путь к активной таблице</returns>
		public string GetActiveTableFileName()
		{
			try
			{
				// Returns an empty string under the same conditions that show "- - -" in the
				// status line.
				return (string)tables[activeTable];
			}
			catch
			{
				return "";
			}
		}
	}
}
