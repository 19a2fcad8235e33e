/*
 * Declares the factory through which code obtains a data access object for each entity, each an
 * IBaseDA of its entity. An entity is reached in one of two ways: a Get method that takes a
 * RalriNixSession, or a New property. Some entities have both forms: appointments, gift
 * certificates, tax, employees, shift types, expense categories, product suppliers and
 * occupations. Passing the same session to several Get calls lets those objects all work through
 * that one session.
 */
using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
	/// <summary>
	/// Hands out the data access objects; the New properties use the factory's own session.
	/// </summary>
	public interface IDAFactory
	{
		/// <summary>
		/// Each Get method takes its session from the caller. A caller can therefore hand one
		/// session to several of these methods instead of relying on the factory's own.
		/// </summary>
		ILoginLogoutDA GetLoginLogoutDA(RalriNixSession session);
		IAppointmentDA GetAppointmentDA(RalriNixSession session);
		ISMSAppointmentDA GetSMSAppointmentDA(RalriNixSession session);
		IAccessRightDA GetAccessRightDA(RalriNixSession session);
		IGiftCertificateDA GetGiftCertificateDA(RalriNixSession session);
		IRedeemGiftCertificateDA GetRedeemGiftCertificateDA(RalriNixSession session);
		IAmountInwardDetailDA NewAmountInwardDetailDA { get; }
		IAmountInwardHeaderDA NewAmountInwardHeaderDA { get; }
		IEodBankAmountDA GetEodBankAmountDA(RalriNixSession session);
		IAmountOutwardDetailDA NewAmountOutwardDetailDA { get; }
		ISkillDA NewSkillDA { get; }
		IAmountOutwardHeaderDA NewAmountOutwardHeaderDA { get; }
		IAppointmentDA NewAppointmentDA { get; }
		IAttendanceDA NewAttendanceDA { get; }
		IEmployeeDA NewEmployeeDA { get; }
		IClientDA NewClientDA { get; }
		IProductDA NewProductDA { get; }
		IProductCategoryDA NewProductCategoryDA { get; }
		IProductSupplierDA NewProductSupplierDA { get; }
		IProductCompanyDA NewProductCompanyDA { get; }
		IProductLineDA NewProductLineDA { get; }
		ITaxDA NewTaxDA { get; }
		IUnitDA NewUnitDA { get; }
		IServiceDA NewServiceDA { get; }
		IServiceCategoryDA NewServiceCategoryDA { get; }
		IServiceGroupDA NewServiceGroupDA { get; }
		IPackageDA NewPackageDA { get; }
		IPackageProductDA NewPackageProductDA { get; }
		IPackageServiceDA NewPackageServiceDA { get; }
		IOrderDA NewOrderDA { get; }
		IOrderItemDA NewOrderItemDA { get; }
		IStocktakeDA NewStocktakeDA { get; }
		IStocktakeItemDA NewStocktakeItemDA { get; }
		IVisitDA NewVisitDA { get; }
		IVisitServiceDA NewVisitServiceDA { get; }
		ISettingsDA NewSettingsDA { get; }
		ISettings_WorkingHoursDA NewSettings_WorkingHoursDA { get; }
		IGiftCertificateDA NewGiftCertificateDA { get; }
		IRosterDA NewRosterDA { get; }
		/// <summary>
		/// Both the New form and the Get form for shift types are named ShiftType, yet each returns
		/// IShiftDA, the data access for Shift rows.
		/// </summary>
		IShiftDA NewShiftTypeDA { get; }
		IWageDA NewWageDA { get; }
		ISalesHeaderDA NewSalesHeaderDA { get; }
		ISalesDetailDA NewSalesDetailDA { get; }
		IExpenseCategoryDA GetExpenseCategoryDA(RalriNixSession session);
		IExpenseHeaderDA GetExpenseHeaderDA(RalriNixSession session);
		IExpenseDetailDA GetExpenseDetailDA(RalriNixSession session);
		ICreditNoteDA GetCreditNoteDA(RalriNixSession session);
		ITaxDA GetTaxDA(RalriNixSession session);
		IBankCodeDA GetBankCodeDA(RalriNixSession session);
		IEmployeeDA GetEmployeeDA(RalriNixSession session);
		ISageConsolidationDA GetSageConsolidationDA(RalriNixSession session);
		ISageLogDA GetSageLogDA(RalriNixSession session);
		IShiftDA GetShiftTypeDA(RalriNixSession session);
		ISalesHeaderDA GetSalesHeaderDA(RalriNixSession session);
		/// <summary>
		/// ExpenseCategory is reachable both here and through GetExpenseCategoryDA above. Use the
		/// Get form when the object must share a session the caller already holds.
		/// </summary>
		IExpenseCategoryDA NewExpenseCategoryDA { get; }
		IProductSupplierDA GetProductSupplierDA(RalriNixSession session);
		IAppointmentServiceDA NewAppointmentServiceDA { get; }
		IOccupationDA NewOccupationDA { get; }
		/// <summary>
		/// Unlike the other Get methods, this one takes no session argument.
		/// </summary>
		IOccupationDA GetOccupationDA();
		DAUtils GetUtils();
		ILevelDA NewLevelDA { get; }
		IResourceDA GetResourceDA(RalriNixSession session);
	}
}
