/*
 * Implements ICustomer. Factory keeps one shared instance of this class at index 1 and returns it
 * for Create(1).
 */
using System;

namespace DAL
{
    class Customer : ICustomer
    {

        #region ICustomer Members

        public string CustomerName
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public string PhoneNumber
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public decimal BillAmount
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public DateTime BillDate
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public string Address
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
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
