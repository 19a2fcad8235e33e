using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _AppointmentDA.
	/// </summary>
	public class _AppointmentDA : BaseDA<Appointment>, IAppointmentDA
	{
		public _AppointmentDA()
		{
		}
	} //_AppointmentDA

    /// <summary>
    /// Summary description for _AmountInwardDetailDA.
    /// </summary>
    public class _AmountInwardDetailDA : BaseDA<AmountInwardDetail>, IAmountInwardDetailDA
    {
        public _AmountInwardDetailDA()
        {
        } //_AmountInwardDetailDA
    }
    /// <summary>
    /// Summary description for _AttendanceDA.
    /// </summary>
    public class _AttendanceDA : BaseDA<Attendance>, IAttendanceDA
    {
        public _AttendanceDA()
        {
        } //_AttendanceDA
    }
    /// <summary>
    /// Summary description for _SageConsolidationDA.
    /// </summary>
    public class _SageConsolidationDA : BaseDA<SageConsolidation>, ISageConsolidationDA
    {
        public _SageConsolidationDA()
        {
        } //_SageConsolidationDA
    }
    /// <summary>
    /// Summary description for _ExpenseCategoryDA.
    /// </summary>
    public class _ExpenseCategoryDA : BaseDA<ExpenseCategory>, IExpenseCategoryDA
    {
        public _ExpenseCategoryDA()
        {
        }
        #region Methods
        /// <summary>
        /// Expense headers filed under this category, on the same session.
        /// </summary>
        public System.Collections.IList GetExpenseList(ExpenseCategory oExpenseCategory)
        {
            ExpenseHeaderDA dal = new ExpenseHeaderDA(this.session);
            return dal.FindAll(new EqualsFilter("ExpenseCategoryId", oExpenseCategory.Id));
        }
        #endregion

    }
    /// <summary>
    /// Summary description for _ExpenseDetailDA.
    /// </summary>
    public class _ExpenseDetailDA : BaseDA<ExpenseDetail>, IExpenseDetailDA
    {
        public _ExpenseDetailDA()
        {
        } //_ExpenseDetailDA
    }

    /// <summary>
    /// Summary description for _SMSAppointmentDA.
    /// </summary>
    public class _SMSAppointmentDA : BaseDA<SMSAppointment>, ISMSAppointmentDA
    {
        public _SMSAppointmentDA()
        {
        } //_SMSAppointmentDA
    }
} //Garrorio.Studio.DataAccess.Bases
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for SMSAppointmentDA.
    /// </summary>
    public class SMSAppointmentDA : Bases._SMSAppointmentDA
    {
        public SMSAppointmentDA(RalriNixSession session)
        {
            base.session = session;
        }
        /// <summary>
        /// Messages that have been sent but have no reply recorded yet.
        /// </summary>
        public System.Collections.IList GetReplyWaitingList()
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("SendStatus", true));
            filter.Add(new EqualsFilter("ReplyReceived", false));

            return this.FindAll(filter);
        }
    }
}
