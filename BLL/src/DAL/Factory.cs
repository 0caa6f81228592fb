/*
 * Lazily builds a list that holds one Lead at index 0 and one Customer at index 1. Every call
 * returns that same shared instance, selected by the integer argument.
 */
using System.Collections.Generic;

namespace DAL
{
    public static class Factory
    {
        private static List<ICustomer> customers;

        private static void LoadCustomers()
        {
            customers = new List<ICustomer>();
            customers.Add(new Lead());
            customers.Add(new Customer());
            
        }

        public static ICustomer Create(int CustomerType)
        {
            if(customers == null)
            LoadCustomers();

            // Only 0 and 1 are valid. Any other index makes the List indexer throw
            // ArgumentOutOfRangeException.
            return customers[CustomerType];
        }
    }
}
