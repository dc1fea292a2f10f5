using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using VKTranslit.Properties;

namespace VKTranslit
{
	/// <summary>
	/// This binder lets table files create only the listed table types, primitives, strings, and
	/// arrays or Lists of these.
	/// </summary>
	public class AddinSerializationBinder : SerializationBinder
	{
		private static readonly Type[] tableTypes = new Type[]
		{
			typeof(SourceTable2),
			typeof(SourceTableArray2),
			typeof(SourceTableItem),
			typeof(TransPair),
			typeof(TransPairTable),
			typeof(TransPairTableDefault2)
		};

		private static bool IsTableType(Type type)
		{
			// Arrays and List<> are checked through their element type, so List<SourceTableItem>
			// and int[] pass, and other generic types are refused.
			if (type.IsArray)
				return IsTableType(type.GetElementType());
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
				return IsTableType(type.GetGenericArguments()[0]);
			return type.IsPrimitive || type == typeof(string) || Array.IndexOf(tableTypes, type) != -1;
		}

		#region ISerializationBinder Members
		/// <summary>
		/// Метод для корректного десериализации данных без ссылок на конкретную библиотеку
		/// </summary>
		/// <param name="assemblyName">имя библиотеки</param>
		/// <param name="typeName">имя типа</param>
		/// <returns>Тип, полученный из системного разбора</returns>
		public override Type BindToType(string assemblyName, string typeName)
		{
			// A type that cannot be found comes back as null and is refused in the same way as a
			// type that is not allowed.
			Type tempType = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
			if (tempType == null || !IsTableType(tempType))
				throw new SerializationException(
					string.Format("Недопустимый тип в файле таблицы: {0}, {1}", typeName, assemblyName));
			return tempType;
		}
		#endregion
	}

	/// <summary>
	/// The object is reached only by reflection through ActiveDocument and Selection, so any object
	/// with those members works.
	/// </summary>
	public class WordTransArgs
	{
		public object applicationObject;
		public WordTransArgs(object applicationObject)
		{
			this.applicationObject=applicationObject;
		}
	}

	/// <summary>
	/// Keys are unique. Add throws ArgumentException on a duplicate key, which makes a table with
	/// two equal keys fail in LoadTable.
	/// </summary>
	internal class WorkTable:DictionaryBase 
	{
		// Summary:
		//     Get the value at the specified key in this  System.Collections.DictionaryBase.
		//
		// Parameters:
		//   key 
		//     The key at which to get the value.
		public  string this[string key] 
		{
			get
			{
				// A missing key gives null.
				return (string)Dictionary[key]; 
			} 
		}
		#region WorkTable Members
		// Summary:
		//     Adds an element with the specified key and value to this  System.Collections.DictionaryBase.
		//
		// Parameters:
		//   key 
		//     The key of the element to add.
		//
		//   value 
		//     The value of the element to add. The value can be null.
		public  void Add(string key,string value) 
		{
			Dictionary.Add(key, value);
		}
		#endregion
		#region WorkTable Members
		// Summary:
		//     Determines whether the  System.Collections.DictionaryBase contains a specific key.
		//
		// Parameters:
		//   value 
		//     The key to locate in the  System.Collections.DictionaryBase.
		//
		// Returns:
		//     true if the  System.Collections.DictionaryBase contains an element with the specified key;
		//     otherwise, false.
		public  bool Contains(string value) 
		{
			return Dictionary.Contains(value);
		}
		#endregion

		/// <summary>
		/// Метод получения размера самого длинного ключа в таблице
		/// </summary>
		/// <returns>Размер самого длинного ключа в таблице</returns>
		internal int GetMaxKeyLength()
		{
			// An empty table gives -1. The search loops then try no key, and every character is
			// copied unchanged.
			int maxLength=-1;
			foreach(DictionaryEntry de in this)
			{
				string key=de.Key as string;
				maxLength=Math.Max(maxLength,key.Length);
			}
			return maxLength;
		}
	}

	/// <summary>
	/// Класс непосредственно транслитератора
	/// </summary>
	public class Transliterator
	{
		private string
			errorTableDoesNotExists;

		public BackgroundWorker backgroundWorker;
		private WorkTable
			workSourceTargetTable;

		private WorkTable
			workTargetSourceTable;

		private SourceTable2
			sourceTable;

		public string
			fileName;

		/// <summary>
		/// Конструктор для транслитератора
		/// </summary>
		/// <param name="errorTableDoesNotExists">Строка сообщения о том, что файл таблицы пропал</param>
		public Transliterator(string errorTableDoesNotExists)
		{
			this.workSourceTargetTable = new WorkTable();
			this.workTargetSourceTable = new WorkTable();
			fileName = "";
			this.errorTableDoesNotExists = errorTableDoesNotExists;
		}

		/// <summary>
		/// Метод загрузки *.rft-файла таблицы транслитерации
		/// </summary>
		public void LoadTable(string fileName)
		{
			// The name is set before the existence check, so it names the requested file even when
			// loading fails.
			this.fileName = fileName;

			if(!File.Exists(fileName))
			{
				MessageBox.Show(
					string.Format(errorTableDoesNotExists,fileName),
					"RusFon",MessageBoxButtons.OK, MessageBoxIcon.Error);
				// When the file is missing, the tables loaded earlier stay in use.
				return;
			}

			// Any failure is shown in a message box and not passed on to the caller.
			try
			{
				BinaryFormatter formatter
					= new BinaryFormatter();
				formatter.Binder=new AddinSerializationBinder();
				using (Stream stream
					= File.OpenRead(this.fileName))
					sourceTable = (SourceTable2)formatter.Deserialize(stream);

				PrepareWorkTables();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Метод приведения исходной таблицы к таблицам транслитерации в обоих направлениях
		/// </summary>
		private void PrepareWorkTables()
		{
			// The source-target table is built straight from the loaded table. The target-source
			// table is built from its reversed form.
			FillWorkTable(
				workSourceTargetTable,
				sourceTable,
				sourceTable.sourceTargetDefaultValues);

			TargetSource_SourceTable tsst=new TargetSource_SourceTable(sourceTable);
			tsst.CreateTable();

			FillWorkTable(
				workTargetSourceTable,
				tsst.targetSourceTable,
				sourceTable.targetSourceDefaultValues);
		}

		/// <summary>
		/// Метод разложения в рабочую таблицу таблицы, поддерживающей множественный перевод
		/// </summary>
		/// <param name="paramWorkTable">Рабочая таблица, в которую производится перенос информации</param>
		/// <param name="paramSourceTable">Во многие-в-одно исходная таблица</param>
		private void FillWorkTable(
			WorkTable paramWorkTable,
			SourceTable2 paramSourceTable,
			TransPairTableDefault2 transPairTableDefault)
		{
			VariantTableCreator vtc=new VariantTableCreator(paramSourceTable,transPairTableDefault);
			vtc.CreateTable();

			// The table is cleared first, so a reload replaces the entries instead of merging
			// them.
			paramWorkTable.Clear();
			foreach(TransPairVariant tp in vtc.variantTable)
			{
				paramWorkTable.Add(tp.source,tp.target);
			}
		}

		/// <summary>
		/// Трансформация из исходной таблицы в конечную (в юникоде)
		/// </summary>
		/// <param name="cyr">Исходная строка (в кирилице)</param>
		/// <param name="backgroundWorker">Фоновый рабочий для вывода информации о прогрессе выполнения</param>
		/// <returns>Строка, переведённая в транслит</returns>
		public StringBuilder SourceToTarget(string cyr, BackgroundWorker backgroundWorker)
		{
			return Transcription(workSourceTargetTable, cyr, backgroundWorker);
		}

		/// <summary>
		/// Трансформация из конечной таблицы в исходную
		/// </summary>
		/// <param name="lat">Исходная строка (в юникоде)</param>
		/// <param name="backgroundWorker">Фоновый рабочий для вывода информации о прогрессе выполнения</param>
		/// <returns>Строка, переведённая в кирилицу</returns>
		public StringBuilder TargetToSource(string lat, BackgroundWorker backgroundWorker)
		{
			return Transcription(workTargetSourceTable,lat,backgroundWorker);
		}

		/// <summary>
		/// Непосредственный метод транслитерации с кирилицы в юникод и из юникода в кирилицу
		/// </summary>
		/// <param name="workTable">Используемая таблица транслитерации</param>
		/// <param name="workString">Исходная строка</param>
		/// <param name="backgroundWorker">Фоновый рабочий для вывода информации о прогрессе выполнения</param>
		/// <returns>Строка, переведённая посредством workTable</returns>
		private StringBuilder Transcription(WorkTable workTable, string workString,BackgroundWorker backgroundWorker)
		{
			// This is a greedy longest match: at each position the longest key is tried first,
			// down to one character. For example, with keys "a" and "ab", the input "abc" gives
			// the value of "ab", and then "c" is copied unchanged.
			int maxKeyLength = workTable.GetMaxKeyLength();
			int coordinate=0;
			int length=workString.Length;

			string key;
			int i;
			StringBuilder result=new StringBuilder();
			bool softStep;
			int time=Environment.TickCount;
			while(coordinate<length)
			{
				// The length is capped so Substring never runs past the end of the string.
				i=Math.Min(maxKeyLength,length-coordinate);
				softStep=false;
				for(;i>0;i--)
				{
					key=workString.Substring(coordinate,i);
					if(workTable.Contains(key))
					{
						result=result.Append(workTable[key]);
						coordinate+=i;
						softStep=true;
						break;
					}
				}
					
				// хотя бы один символ надо обработать
				if(!softStep)
				{
					result=result.Append(workString[coordinate]);
					coordinate++;
				}

				int current=Environment.TickCount;
				// Progress and cancellation are checked at most about twice a second, not on every
				// character.
				if(Math.Abs(current-time)>500)
				{
					time=current;
					// On cancellation, the text converted so far is returned.
					if (backgroundWorker.CancellationPending)
						break;
					// For example, 250 of 1000 characters reports 25. Length is greater than zero
					// here because the loop runs.
					backgroundWorker.ReportProgress(coordinate*100/length);
				}
			}

			return result;
		}

		/// <summary>
		/// Метод преобразования строки в формате rtf из исходного языка в целевой
		/// </summary>
		/// <param name="workTable">Рабочая таблица</param>
		/// <param name="rtfString">Исходная строка в формате rtf</param>
		/// <param name="backgroundWorker">Рабочий фоновый процесс, выводящий информацию о прогрессе выполнения</param>
		/// <returns>Результирующая строка в формате rtf</returns>
		private StringBuilder TransWithFormat(WorkTable workTable, string rtfString, BackgroundWorker backgroundWorker)
		{
			int maxKeyLength=workTable.GetMaxKeyLength();
			// A RichTextBox is used so that replaced text keeps the formatting of its place, and
			// the result is taken from its RTF.
			RichTextBox rtb=new RichTextBox();
			rtb.Rtf=rtfString;
			string key;
			bool softStep;
			int time=Environment.TickCount;
			while(rtb.SelectionStart<rtb.Text.Length)
			{
				rtb.SelectionLength=Math.Min(maxKeyLength,rtb.Text.Length-rtb.SelectionStart);                         // выделяем одной буквой больше
				softStep=false;
				while(rtb.SelectionLength>0)
				{
					key=rtb.SelectedText;
					if(workTable.Contains(key))
					{
						// Replacing the selected text leaves the caret after the inserted text, so
						// the next step starts after the replacement.
						rtb.SelectedText = workTable[key];
						softStep=true;
						break;
					}
					rtb.SelectionLength--;
				}

				if(!softStep)
				{
					// An unmatched character stays as it is.
					rtb.SelectionStart++;
				}

				int current=Environment.TickCount;
				if(Math.Abs(current-time)>500)
				{
					time=current;
					if (backgroundWorker.CancellationPending)
						break;
					backgroundWorker.ReportProgress(rtb.SelectionStart*100/rtb.Text.Length);
				}
			}

			StringBuilder result = new StringBuilder(rtb.Rtf);
			rtb.Dispose();
			return result;
		}

		/// <summary>
		/// Метод преобразования строки в формате rtf в языке source в target
		/// </summary>
		/// <param name="rtfString">Исходная строка в формате rtf</param>
		/// <param name="backgroundWorker">Рабочий фоновый процесс, выводящий информацию о прогрессе выполнения</param>
		/// <returns>Результирующую строку в формате rtf</returns>
		public StringBuilder SourceToTargetWithFormat(string rtfString, BackgroundWorker backgroundWorker) 
		{
			return TransWithFormat(workSourceTargetTable,rtfString,backgroundWorker);
		}

		/// <summary>
		/// Метод преобразования строки в формате rtf в языке target в source
		/// </summary>
		/// <param name="rtfString">Исходная строка в формате rtf</param>
		/// <param name="backgroundWorker">Рабочий фоновый процесс, выводящий информацию о прогрессе выполнения</param>
		/// <returns>Результирующую строку в формате rtf</returns>
		public StringBuilder TargetToSourceWithFormat(string rtfString, BackgroundWorker backgroundWorker) 
		{
			return TransWithFormat(workTargetSourceTable,rtfString,backgroundWorker);
		}

		/// <summary>
		/// Метод преобразования таблицы word в языке source в target
		/// </summary>
		/// <param name="args">Объект-аргумент, содержит ссылку на объект wordObject</param>
		public void SourceToTargetWord(WordTransArgs args) 
		{
			TransWord(workSourceTargetTable,args);
		}

		/// <summary>
		/// Метод преобразования таблицы word в языке target в source
		/// </summary>
		/// <param name="args">Объект-аргумент, содержит ссылку на объект wordObject</param>
		public void TargetToSourceWord(WordTransArgs args) 
		{
			TransWord(workTargetSourceTable,args);
		}


		/// <summary>
		/// Метод транслитерации выделения (или всего текста) активного документа word
		/// </summary>
		/// <param name="workTable">Используемая таблица транслитерации</param>
		/// <param name="args">Объект-аргумент, содержит ссылку на объект wordObject</param>
		private void TransWord(WorkTable workTable, WordTransArgs args)
		{
			object activeDocument = args.applicationObject.GetType().InvokeMember(
				"ActiveDocument",
				BindingFlags.GetProperty,null, args.applicationObject,null);

			object selection = args.applicationObject.GetType().InvokeMember("Selection",
				BindingFlags.GetProperty, null, args.applicationObject, null);
			
			object characters = activeDocument.GetType().InvokeMember("Characters",
				BindingFlags.GetProperty,null, activeDocument, null);

			object m_start = selection.GetType().InvokeMember("Start",
				BindingFlags.GetProperty,null, selection, null);
			object m_end = selection.GetType().InvokeMember("End",
				BindingFlags.GetProperty,null, selection, null);
			object m_count = characters.GetType().InvokeMember("Count",
				BindingFlags.GetProperty,null, characters, null);

			int start;
			int count;
			// With a selection, only that range is converted. Otherwise the whole document is
			// converted, and count then holds an end position.
			if((int)m_start<(int)m_end)
			{
				start=(int)m_start;
				count=(int)m_end;
			}
			else
			{
				start=0;
				count=(int)m_count;			
			}

			// находим максимальную длину ключа в таблице workTable
			int maxKeyLength=workTable.GetMaxKeyLength();
			int keyLength;
			bool softStep;
			object[] par = new object[1];

			while(start<count)
			{
				keyLength=Math.Min(maxKeyLength,count-start);
				softStep=false;
				
				par[0] = start;
				selection.GetType().InvokeMember("Start",
					BindingFlags.SetProperty, null, selection, par);

				for(;keyLength>0;keyLength--) // цикл, перебирающий все символы с конца выбора
				{
					par[0]=start+keyLength;
					selection.GetType().InvokeMember("End",
						BindingFlags.SetProperty, null, selection, par);

					// The selection is read again after End is set, so Text reflects the new
					// range.
					selection = args.applicationObject.GetType().InvokeMember("Selection",
						BindingFlags.GetProperty,null, args.applicationObject, null);
	
					string key=(string)selection.GetType().InvokeMember("Text",
						BindingFlags.GetProperty,null, selection, null);

					if(workTable.Contains(key))
					{
						string val=workTable[key];
						par[0] = val;
						selection.GetType().InvokeMember("Text",
							BindingFlags.SetProperty,null, selection, par);
						// Start moves past the inserted value, and the end shifts by the change in
						// length. For example, a 2-character key replaced by 3 characters moves
						// start by 3 and the end by 1.
						start+=val.Length;
						count=count-key.Length+val.Length;
						softStep=true;
						break;
					}
				}
				if(!softStep) // хотя бы один символ надо обработать
				{
					start++;
				}
			}
		}

	}

	public class TransBackgroundWorkerArgs
	{
		public Transliterator transliterator;
		public bool directonSourceTarget;
		public string textToTrans;

		public TransBackgroundWorkerArgs(string itextToTrans, Transliterator itransliterator, bool idirectionSourceTarget)
		{
			textToTrans=itextToTrans;
			transliterator=itransliterator;
			directonSourceTarget=idirectionSourceTarget;
		}
	}

	public class TransResult
	{
		public StringBuilder result;
		public bool directionSourceTarget;

		public TransResult(StringBuilder iresult, bool idirectionSourceTarget)
		{
			result=iresult;
			directionSourceTarget=idirectionSourceTarget;
		}
	}
}
