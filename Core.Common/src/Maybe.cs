/*
 * Holds either no value or exactly one and exposes it as a sequence, so a foreach runs zero or one
 * times and LINQ methods such as Any or FirstOrDefault apply.
 */
using System.Collections.Generic;

namespace Core.Common
{
    public class Maybe<T> : IEnumerable<T> 
    {
        readonly IEnumerable<T> values;
        
        public Maybe() {
            this.values = new T[0];
        }

        public Maybe( T value) {
            // A null argument still counts as one element, so new Maybe<string>(null) is not
            // empty.
            this.values = new[] { value };
        }

        #region Implementation of IEnumerable

        public IEnumerator<T> GetEnumerator() {
            return values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        #endregion
    }
}
