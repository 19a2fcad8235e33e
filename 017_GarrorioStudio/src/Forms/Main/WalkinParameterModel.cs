/*
 * Carries the parameters of one walk-in between the main form parts. The properties store and
 * return their values without checks or copies. Unset references stay null, and unset times stay
 * at DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using System.Collections;
using System.Drawing;
using IdentifierType = Garrorio.Studio.UI.Controls.ClientIdentifier.IdentifierType;
using Garrorio.Studio.BusinessLogic.Others;

namespace Garrorio.Studio.Forms.Main
{
    public class WalkinParameterModel
    {
        /// <summary>
        /// The backing fields have no defaults. _WaitingTime starts at 0, and _Type, _Status and
        /// _IdentifierType start at their zero values.
        /// </summary>
        WalkinType _Type;
        Client _Client;
        Image _Image;
        /// <summary>
        /// Exposed as SelectedServices. The list itself is shared, so changes to it are seen by
        /// every holder.
        /// </summary>
        IList _Services;
        Employee _Employee;
        WalkinStatus _Status;
        /// <summary>
        /// The aliased type from the client identifier control, not the entity IdentifierTypeEnum
        /// used elsewhere.
        /// </summary>
        IdentifierType _IdentifierType;
        string _IdentifierText;
        /// <summary>
        /// Nothing checks that EndTime comes after StartTime.
        /// </summary>
        DateTime _StartTime;
        DateTime _EndTime;
        int _WaitingTime;

        public WalkinType Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        public Client Client
        {
            get
            {
                return _Client;
            }

            set
            {
                _Client = value;
            }
        }

        public Image Image
        {
            get
            {
                return _Image;
            }

            set
            {
                _Image = value;
            }
        }

        /// <summary>
        /// Returns null until a list has been assigned.
        /// </summary>
        public IList SelectedServices
        {
            get
            {
                return _Services;
            }

            set
            {
                _Services = value;
            }
        }

        public Employee Employee
        {
            get
            {
                return _Employee;
            }

            set
            {
                _Employee = value;
            }
        }

        public WalkinStatus Status
        {
            get
            {
                return _Status;
            }

            set
            {
                _Status = value;
            }
        }

        public IdentifierType IdentifierType
        {
            get
            {
                return _IdentifierType;
            }

            set
            {
                _IdentifierType = value;
            }
        }

        public string IdentifierText
        {
            get
            {
                return _IdentifierText;
            }

            set
            {
                _IdentifierText = value;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return _StartTime;
            }

            set
            {
                _StartTime = value;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return _EndTime;
            }

            set
            {
                _EndTime = value;
            }
        }

        /// <summary>
        /// Stored exactly as given; negative values are not rejected.
        /// </summary>
        public int WaitingTime
        {
            get
            {
                return _WaitingTime;
            }

            set
            {
                _WaitingTime = value;
            }
        }
    }
}
