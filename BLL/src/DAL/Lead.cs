/*
 * Implements ICustomer. Factory stores one shared instance of this class at index 0, which is the
 * entry that Create(0) returns.
 */
using System;

namespace DAL
{
    class Lead : ICustomer
    {

        #region ICustomer Members

        public string CustomerName
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string PhoneNumber
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public decimal BillAmount
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public DateTime BillDate
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string Address
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        #endregion

        #region ICustomer Members

        public void Validate()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
