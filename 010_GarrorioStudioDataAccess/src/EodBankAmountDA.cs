using System;
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for EodBankAmountDA.
	/// </summary>
	public class EodBankAmountDA:Garrorio.Studio.DataAccess.Bases._EodBankAmountDA
	{
	
		/// <summary>
		/// Binds this accessor to the given session used by the inherited data calls.
		/// </summary>
		public EodBankAmountDA(RalriNixSession session)
		{
			this.session=session;
		}


		/// <summary>
		/// Keeps at most one row per date: updates the row for that date if one exists, otherwise
		/// inserts a new one. Always returns true.
		/// </summary>
		public bool InsertOrUpdate(EodBankAmount eodbank)
		{

			//check whehter the date is alread exist
			EodBankAmount logic =FindItem(eodbank.Date);

			if(logic==null)
			{
				logic =new EodBankAmount();
				// A new entity is filled and inserted, so the caller's object never becomes the
				// stored instance.
				SetData(eodbank,logic);
				Insert(logic);
				
			}
			else
			{
				
				// Overwrites both amount and date on the row already stored.
				SetData(eodbank,logic);
				Update(logic);

				
			}

			return true;

		
		}


		/// <summary>
		/// Matches on the date only, so rows with a different time on the same date
		/// are found.
		/// </summary>
		private EodBankAmount FindItem(DateTime date)
		{
			return (EodBankAmount)Find(new EqualsFilter("Date",date,MatchType.DateOnly));

		}


		private void SetData(EodBankAmount from,EodBankAmount to)
		{
			to.Amount =from.Amount;
			to.Date=from.Date;
		}


		/// <summary>
		/// Returns 0 when no row matches the date, so a missing day reads the same as a zero total.
		/// </summary>
		public double GetAmountByDate(DateTime date)
		{
			EodBankAmount eod =FindItem(date);
			if(eod!=null)
				return eod.Amount;

			return 0;
			
		}


	}
}
