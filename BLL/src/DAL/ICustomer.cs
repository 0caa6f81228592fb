/*
 * Contract that Lead and Customer implement and Factory returns: five settable properties and a
 * Validate method.
 */
using System;

namespace DAL
{
    public interface ICustomer
    {
        string CustomerName { get; set; }
        string PhoneNumber { get; set; }
        decimal BillAmount { get; set; }
        DateTime BillDate { get; set; }
        string Address { get; set; }

        void Validate();
    }
}
