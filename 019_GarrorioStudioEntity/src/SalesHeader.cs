using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SalesHeader
    /// Inherits       : Garrorio.Studio.Entity.Bases._SalesHeader
    /// </summary>
    [System.Serializable]
    public class SalesHeader : Garrorio.Studio.Entity.Bases._SalesHeader
    {
        private Client _Client;
        /// <summary>
        /// The Client row of ClientId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cClientId", "tClient", "cId")]
        public Client Client
        {
            get
            {
                if (_Client == null || _Client.Id != ClientId)
                    _Client = new BaseDA<Client>(Session).GetById(ClientId);
                return _Client;
            }
            set
            {
                _Client = value;
                ClientId = value == null ? 0 : value.Id;
            }
        }

        private Visit _Visit;
        /// <summary>
        /// The Visit row of VisitId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cVisitId", "tVisit", "cId")]
        public Visit Visit
        {
            get
            {
                if (_Visit == null || _Visit.Id != VisitId)
                    _Visit = new BaseDA<Visit>(Session).GetById(VisitId);
                return _Visit;
            }
            set
            {
                _Visit = value;
                VisitId = value == null ? 0 : value.Id;
            }
        }

        private Employee _TipsReceivedEmployee;
        /// <summary>
        /// The Employee row of TipsReceivedEmployeeId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cTipsReceivedEmployeeId", "tEmployee", "cId")]
        public Employee TipsReceivedEmployee
        {
            get
            {
                if (TipsReceivedEmployeeId == null) return null;
                if (_TipsReceivedEmployee == null || _TipsReceivedEmployee.Id != TipsReceivedEmployeeId)
                    _TipsReceivedEmployee = new BaseDA<Employee>(Session).GetById(TipsReceivedEmployeeId);
                return _TipsReceivedEmployee;
            }
            set
            {
                _TipsReceivedEmployee = value;
                TipsReceivedEmployeeId = value == null ? (int?)null : value.Id;
            }
        }

        /// <summary>
        /// The state of a sale; Status keeps the member's value.
        /// </summary>
        public enum StatusEnumeration
        {
            Pending = 0,
            Completed = 1
        }

        /// <summary>
        /// Status read and written as a StatusEnumeration member.
        /// </summary>
        public StatusEnumeration StatusEnum
        {
            get { return (StatusEnumeration)Status; }
            set { Status = (int)value; }
        }

        public string ClientFormatted
        {
            get { return Client == null ? string.Empty : Client.GetFullName(); }
        }

        public string DateFormatted
        {
            get { return EndOfSaleDate.ToShortDateString(); }
        }

        /// <summary>
        /// TotalAmount less TotalDiscount.
        /// </summary>
        public string NetAmountFormatted
        {
            get { return (TotalAmount - TotalDiscount).ToString("0.00"); }
        }

        /// <summary>
        /// The kinds of payment taken, for example "Cash, Card".
        /// </summary>
        public string PaymentTypeDisplay
        {
            get
            {
                string s = string.Empty;
                if (CashPayment > 0) s += ", Cash";
                if (ChequePayment > 0) s += ", Cheque";
                if (CardPayment > 0) s += ", Card";
                if (GiftCertificatePayment > 0) s += ", Gift Certificate";
                return s.TrimStart(',', ' ');
            }
        }
    }
}
