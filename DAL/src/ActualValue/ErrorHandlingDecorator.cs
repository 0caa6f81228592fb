/*
 * Wraps another IActualValueRepository and passes GetActualValues through unchanged; when the
 * wrapped call throws, a dialog is shown via HandledExceptionManager and the same exception is
 * rethrown.
 */
using System.Collections.Generic;
using static GarvoTo.PARAM;
using ExceptionHandling;
using System;

namespace DAL.ActualValue
{
    public class ErrorHandlingDecorator : IActualValueRepository
    {
        private IActualValueRepository _classToDecorate;

        public ErrorHandlingDecorator(IActualValueRepository classToDecorate)
        {
            _classToDecorate = classToDecorate;
        }

        public List<ActualNodeStructure> GetActualValues(string fileDT)
        {
            try
            {
                return _classToDecorate.GetActualValues(fileDT);
            }
            catch (Exception)
            {
                HandledExceptionManager.ShowDialog("", "", "");
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
    }
}
