/*
 * Hands out a data access object for each entity through one shared factory instance. GetInstance
 * creates that instance on its first call and returns the same one afterward. Session must be
 * assigned next: each New... property builds its object on the stored session, and the setter is
 * also what creates the DAUtils helper. The Get... methods take a session argument, so callers can
 * work on a different session from the stored one. Apart from DAUtils nothing is cached, so each
 * New... read and each Get...DA call returns a new instance.
 */
using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Garrorio staff system's data access layer.
	/// <para> Singelton checked </para>
	/// </summary>
	public class DA:IDAFactory
	{
		/// <summary>
		/// The single shared instance; it stays null until GetInstance first runs.
		/// </summary>
		private static DA instance;    
		/// <summary>
		/// Session given to every object built by the New... properties and by GetOccupationDA; it
		/// is null until the Session setter runs.
		/// </summary>
		private RalriNixSession session;
		/// <summary>
		/// Helper rebuilt from the session each time Session is set; GetUtils returns null before
		/// that.
		/// </summary>
		private DAUtils dautils;

		/// <summary>
		/// Private, so callers have to go through GetInstance.
		/// </summary>
		private DA()
		{
		  
		}

		/// <summary>
		/// Creates the instance on the first call; later calls return that same object, along with
		/// whatever session was set on it.
		/// </summary>
		public static DA GetInstance()
		{
			if (instance ==null)
				instance =new DA();

			return instance;

		}


		//Setting RalriNixSession  
		public RalriNixSession Session
		{
			get
			{
				return this.session;

			}
			// Replaces the session and rebuilds DAUtils with it. Objects created earlier keep the
			// old session, while later New... reads and GetUtils use the new one.
			set
			{
				this.session=value;
				this.dautils=new DAUtils(session);
			}
		}

		#region Create DA interface objects

		/// <summary>
		/// The Get...DA methods take a session argument, unlike the New... properties below, which
		/// use the stored one.
		/// </summary>
		public ILoginLogoutDA GetLoginLogoutDA(RalriNixSession session)
		{
			return new LoginLogoutDA(session);
		}

		public IAppointmentDA GetAppointmentDA(RalriNixSession session)
		{
			return new AppointmentDA(session);
		}

		public ISMSAppointmentDA GetSMSAppointmentDA(RalriNixSession session)
		{
			return new SMSAppointmentDA(session);
		}

		public IAccessRightDA GetAccessRightDA(RalriNixSession session)
		{
			return new AccessRightDA(session);
		}


		public IGiftCertificateDA GetGiftCertificateDA(RalriNixSession session)
		{
			return new GiftCertificateDA(session);
		}

		public IRedeemGiftCertificateDA GetRedeemGiftCertificateDA(RalriNixSession session)
		{
			return new RedeemGiftCertificateDA(session);
		}

		/// <summary>
		/// Each read of the property returns a new data access object bound to the session held at
		/// that moment.
		/// </summary>
		public IAmountInwardDetailDA NewAmountInwardDetailDA
		{
			get	{return new AmountInwardDetailDA(session);}
		}
		public IAmountInwardHeaderDA NewAmountInwardHeaderDA
		{
			get	{return new AmountInwardHeaderDA(session);}
		}

		public IEodBankAmountDA GetEodBankAmountDA(RalriNixSession session)
		{
			return new EodBankAmountDA(session);
		}
		public IAmountOutwardDetailDA NewAmountOutwardDetailDA
		{
			get	{return new AmountOutwardDetailDA(session);}
		}

		public ISkillDA NewSkillDA
		{
			get	{return new SkillDA(session);}
		}


		public IAmountOutwardHeaderDA NewAmountOutwardHeaderDA
		{
			get	{return new AmountOutwardHeaderDA(session);}
		}

		public IAppointmentDA NewAppointmentDA
		{
			get	{return new AppointmentDA(session);}
		}

		public IAttendanceDA NewAttendanceDA
		{
			get	{return new AttendanceDA(session);}
		}

		public IEmployeeDA NewEmployeeDA
		{
			get	{return new EmployeeDA(session);}
		}

		public IClientDA NewClientDA
		{
			get	{return new ClientDA(session);}
		}

		public IProductDA NewProductDA
		{
			get	{return new ProductDA(session);}
		}

		public IProductCategoryDA NewProductCategoryDA
		{
			get	{return new ProductCategoryDA(session);}
		}

		public IProductSupplierDA NewProductSupplierDA
		{
			get	{return new ProductSupplierDA(session);}
		}

		public IProductCompanyDA NewProductCompanyDA
		{
			get	{return new ProductCompanyDA(session);}
		}

		public IProductLineDA NewProductLineDA
		{
			get	{return new ProductLineDA(session);}
		}

		public ITaxDA NewTaxDA
		{
			get	{return new TaxDA(session);}
		}

		public IUnitDA NewUnitDA
		{
			get	{return new UnitDA(session);}
		}

		public IServiceDA NewServiceDA
		{
			get	{return new ServiceDA(session);}
		}

		public IServiceCategoryDA NewServiceCategoryDA
		{
			get	{return new ServiceCategoryDA(session);}
		}

		public IServiceGroupDA NewServiceGroupDA
		{
			get	{return new ServiceGroupDA(session);}
		}

		public IPackageDA NewPackageDA
		{
			get	{return new PackageDA(session);}
		}
		public IPackageProductDA NewPackageProductDA
		{
			get	{return new PackageProductDA(session);}
		}

		public IPackageServiceDA NewPackageServiceDA
		{
			get	{return new PackageServiceDA(session);}
		}

		public IOrderDA NewOrderDA
		{
			get	{return new OrderDA(session);}
		}

		public IOrderItemDA NewOrderItemDA
		{
			get	{return new OrderItemDA(session);}
		}

		public IStocktakeDA NewStocktakeDA
		{
			get	{return new StocktakeDA(session);}
		}

		public IStocktakeItemDA NewStocktakeItemDA
		{
			get	{return new StocktakeItemDA(session);}
		}

		public IVisitDA NewVisitDA
		{
			get	{return new VisitDA(session);}
		}

		public IVisitServiceDA NewVisitServiceDA
		{
			get	{return new VisitServiceDA(session);}
		}


		public ISettingsDA NewSettingsDA
		{
			get	{return new SettingsDA(session);}
		}

		public ISettings_WorkingHoursDA NewSettings_WorkingHoursDA
		{
			get	{return new Settings_WorkingHoursDA(session);}
		}

		/// <summary>
		/// This property and GetGiftCertificateDA differ only in which session the new
		/// GiftCertificateDA receives.
		/// </summary>
		public IGiftCertificateDA NewGiftCertificateDA
		{
			get	{return new GiftCertificateDA(session);}
		}

		public IRosterDA NewRosterDA
		{
			get	{return new RosterDA(session);}
		}

		public IShiftDA NewShiftTypeDA
		{
			get	{return new ShiftDA(session);}
		}

		public IWageDA NewWageDA
		{
			get	{return new WageDA(session);}
		}

		public ISalesHeaderDA NewSalesHeaderDA
		{
			get	{return new SalesHeaderDA(session);}
		}

		public ISalesDetailDA NewSalesDetailDA
		{
			get	{return new SalesDetailDA(session);}
		}

		public IExpenseCategoryDA GetExpenseCategoryDA(RalriNixSession session)
		{
			return new ExpenseCategoryDA(session);
		}

		public IExpenseHeaderDA GetExpenseHeaderDA(RalriNixSession session)
		{
			return new ExpenseHeaderDA(session);
		}

		public IExpenseDetailDA GetExpenseDetailDA(RalriNixSession session)
		{
			return new ExpenseDetailDA(session);
		}

		public ICreditNoteDA GetCreditNoteDA(RalriNixSession session)
		{
			return new CreditNoteDA(session);
		}

		public ITaxDA GetTaxDA(RalriNixSession session)
		{
			return new TaxDA(session);
		}

		public IBankCodeDA GetBankCodeDA(RalriNixSession session)
		{
			return new BankCodeDA(session);
		}

		public IEmployeeDA GetEmployeeDA(RalriNixSession session)
		{
			return new EmployeeDA(session);
		}

		public ISageConsolidationDA GetSageConsolidationDA(RalriNixSession session)
		{
			return new SageConsolidationDA(session);
		}

		public ISageLogDA GetSageLogDA(RalriNixSession session)
		{
			return new SageLogDA(session);
		}

		/// <summary>
		/// Returns a ShiftDA, the same type NewShiftTypeDA builds.
		/// </summary>
		public IShiftDA GetShiftTypeDA(RalriNixSession session)
		{
			return new ShiftDA(session);
		}

		public ISalesHeaderDA GetSalesHeaderDA(RalriNixSession session)
		{
			return new SalesHeaderDA(session);
		}

		public IExpenseCategoryDA NewExpenseCategoryDA
		{
			get	{return new ExpenseCategoryDA(session);}
		}

		public IProductSupplierDA GetProductSupplierDA(RalriNixSession session)
		{
			return new ProductSupplierDA(this.session);
		}

		public IAppointmentServiceDA NewAppointmentServiceDA
		{
			get	{return new AppointmentServiceDA(session);}
		}

		public IOccupationDA NewOccupationDA
		{
			get	{return new OccupationDA(session);}
		}

		/// <summary>
		/// Takes no session and uses the stored one.
		/// </summary>
		public IOccupationDA GetOccupationDA()
		{
		return new OccupationDA(session);
		}

		/// <summary>
		/// Returns the shared DAUtils built in the Session setter, not a new one.
		/// </summary>
		public DAUtils GetUtils()
		{
			return this.dautils;
		}

		public ILevelDA NewLevelDA
		{
			get	{return new LevelDA(session);}
		}

		public Garrorio.Studio.Entity.Interfaces.IResourceDA GetResourceDA(RalriNixSession session)
		{
			return new ResourceDA(this.session);
		}

		#endregion


	}//End Class
}//End NS
