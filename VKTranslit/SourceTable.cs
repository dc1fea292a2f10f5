/*
 * Holds a transliteration table as source/target pairs and expands it into lookup tables for both
 * directions. VariantTableCreator groups each pair and its capitalised and all-uppercase spellings
 * by source string. The first target seen for a source wins unless a matching default pair
 * replaces it. TargetSource_SourceTable builds the reverse table by swapping each pair.
 * EnsureIntegrity runs both directions and drops default pairs whose target is not among the
 * variants of their source.
 */
using System;
using System.Collections.Generic;
using VKTranslit.Properties;

namespace VKTranslit
{
	[Serializable]
	public class TransPair
	{
		public string source;
		public string target;
		public TransPair(string iSource, string iTarget)
		{
			source = iSource;
			target = iTarget;
		}
	}

	public class TransPairVariant:TransPair
	{
		/// <summary>
		/// Every target collected for this entry's source, including the one in the entry's own
		/// target field.
		/// </summary>
		public TransPairTable variants=new TransPairTable();

		public TransPairVariant(string iSource, string iTarget):base(iSource,iTarget)
		{
			
		}
	}

	[Serializable]
	public class SourceTableItem:TransPair
	{
		/// <summary>
		/// Pairs generated by VariantTableCreator carry -1 here.
		/// </summary>
		public int targetIndex;
		public SourceTableItem(string iSource, string iTarget, int iTargetIndex)
			:base(iSource,iTarget)
		{
			targetIndex = iTargetIndex;
		}
	}

	[Serializable]
	public class SourceTableArray2:List<SourceTableItem>
	{
		/// <summary>
		/// Matches on both source and target, whereas the other tables in this file match on source
		/// alone.
		/// </summary>
		public bool Contains(SourceTableItem checkItem)
		{
			foreach(SourceTableItem item in this)
			{
				if(item.source==checkItem.source && item.target==checkItem.target)
					return true;
			}
			return false;
		}
	}

	public class VariantTable:List<TransPairVariant>
	{
		public bool Contains(TransPairVariant checkItem)
		{
			foreach(TransPairVariant item in this)
			{
				if(item.source==checkItem.source)
					return true;
			}
			return false;
		}

		public int IndexOf(TransPair tp)
		{
			for(int i=0;i<Count;i++)
			{
				if(this[i].source == tp.source)
					return i;
			}
			return -1;
		}

	}
	
	[Serializable]
	public class TransPairTable:List<TransPair>
	{
		public bool Contains(TransPair checkItem)
		{
			foreach(TransPair item in this)
			{
				if(item.source==checkItem.source)
					return true;
			}
			return false;
		}

		public int IndexOf(TransPair tp)
		{
			for(int i=0;i<Count;i++)
			{
				if(this[i].source == tp.source)
					return i;
			}
			return -1;
		}
	}

	[Serializable]
	public class TransPairTableDefault2:TransPairTable
	{
		/// <summary>
		/// If no entry has the same source, a copy of defTP is added; otherwise the existing
		/// entry's target is overwritten, so this method never creates a second default for one
		/// source.
		/// </summary>
		public void SetDefault(TransPair defTP)
		{
			int index=IndexOf(defTP);
			if(index==-1)
			{
				Add(new TransPair(defTP.source,defTP.target));
			}
			else
			{
				this[index].target = defTP.target;
			}
		}
	}

	[Serializable]
	public class SourceTable2
	{
		public SourceTableArray2 items=new SourceTableArray2();
		
		public TransPairTableDefault2 sourceTargetDefaultValues=new TransPairTableDefault2();
		public TransPairTableDefault2 targetSourceDefaultValues=new TransPairTableDefault2();

		public void EnsureIntegrity()
		{
			VariantTableCreator vtc=new VariantTableCreator(this,sourceTargetDefaultValues);
			vtc.CreateTable();
			EnsureDefaultValues(vtc,sourceTargetDefaultValues);

			TargetSource_SourceTable tsst=new TargetSource_SourceTable(this);
			tsst.CreateTable();
			vtc=new VariantTableCreator(tsst.targetSourceTable,targetSourceDefaultValues);
			vtc.CreateTable();
			EnsureDefaultValues(vtc,targetSourceDefaultValues);
		}

		/// <summary>
		/// Removing from defaultValues inside the foreach would break its enumerator, so each
		/// removal restarts the scan by recursion and then leaves the loop. Recursion ends when a
		/// full pass removes nothing, and its depth equals the number of removals.
		/// </summary>
		private void EnsureDefaultValues(VariantTableCreator variantTableCreator, TransPairTableDefault2 defaultValues)
		{
			bool found;
			int index;
			TransPairVariant tpv;
			
			foreach(TransPair tp in defaultValues)
			{
				// The lookup is by source only; a default whose source has no variant entry is
				// discarded as well.
				index=variantTableCreator.variantTable.IndexOf(tp);
				found=false;
				if(index!=-1)
				{
					tpv=variantTableCreator.variantTable[index];
					foreach(TransPair varTP in tpv.variants)
					{
						if(tp.target==varTP.target)
						{
							found=true;
							break;
						}
					}
					if(found)
						continue;
						
					defaultValues.Remove(tp);
					EnsureDefaultValues(variantTableCreator,defaultValues);
					break;
				}
				else
				{
					defaultValues.Remove(tp);
					EnsureDefaultValues(variantTableCreator,defaultValues);
					break;
				}
			}
		}
	}

	public class TargetSource_SourceTable
	{
		private SourceTable2 sourceTable;
		public SourceTable2 targetSourceTable=new SourceTable2();
		public TargetSource_SourceTable(SourceTable2 iSourceTable)
		{
			sourceTable=iSourceTable;
		}

		public void CreateTable()
		{
			targetSourceTable.items.Clear();
			foreach(SourceTableItem sti in sourceTable.items)
			{
				// Swaps source and target but keeps targetIndex.
				targetSourceTable.items.Add(new SourceTableItem(sti.target,sti.source,sti.targetIndex));	
			}
		}
	}

	public class VariantTableCreator
	{
		private SourceTable2 sourceTable;
		private TransPairTable defaultValues;
		public VariantTable variantTable=new VariantTable();
		public VariantTableCreator(SourceTable2 iSourceTable, TransPairTable iTransPairTable)
		{
			sourceTable=iSourceTable;
			defaultValues=iTransPairTable;
		}

		public void CreateTable()
		{
			variantTable.Clear();

			foreach(SourceTableItem sti in sourceTable.items)              
			{
				AddPair(sti);
				// Example: source "sh" and target "xy" add ("Sh","Xy") and ("Sh","XY"). The target
				// block then adds ("SH","Xy"), and the last step adds ("SH","XY"). Because the
				// first target is kept, both "Sh" and "SH" map to "Xy".
				if(sti.source.Length>1)
				{
					string prefix=sti.source.ToUpper().Substring(0,1);
					string suffix=sti.source.Substring(1);

					string sTarget=prefix+suffix;
					// вычисление варианта написания
					prefix=sti.target.ToUpper().Substring(0,1);
					suffix=sti.target.Substring(1);
					string dTarget=prefix+suffix;
					// Skipped when the target is all uppercase, because then the capitalised form
					// equals the uppercase form.
					if(dTarget != sti.target.ToUpper())           // если не всё прописные
						AddPair(new SourceTableItem(sTarget,dTarget,-1));
					if(sTarget != sti.source.ToUpper())  
						AddPair(new SourceTableItem(sTarget,sti.target.ToUpper(),-1));
				}
				if(sti.target.Length>1)
				{
					string prefix=sti.target.ToUpper().Substring(0,1);
					string suffix=sti.target.Substring(1);

					string dTarget=prefix+suffix;
					if(dTarget != sti.target.ToUpper())
						AddPair(new SourceTableItem(sti.source.ToUpper(),dTarget,-1));
				}
				// вариант все прописные
				AddPair(new SourceTableItem(sti.source.ToUpper(),sti.target.ToUpper(),-1));
			}
			// AddPair always gives an entry at least one variant, so a default with the same
			// source always replaces the target here.
			foreach(TransPairVariant tp in variantTable)
			{
				if(tp.variants.Count>0)
				{
					int index=defaultValues.IndexOf(tp);
					if(index != -1)
						tp.target=defaultValues[index].target;
				}
			}
		}

		/// <summary>
		/// A new source creates an entry whose target is this pair's target. Later pairs with the
		/// same source only append to variants, so the first target stays in place.
		/// </summary>
		private void AddPair(SourceTableItem sti)
		{
			int index=variantTable.IndexOf(sti);
			if(-1==index)
			{
				variantTable.Add(new TransPairVariant(sti.source,sti.target));
				variantTable[variantTable.Count-1].variants.Add(new TransPair(sti.source,sti.target));
			}
			else
			{
				variantTable[index].variants.Add(new TransPair(sti.source,sti.target));
			}
		}
	}
}
