/*
 * Defines a delegate that asynchronously returns a list of items from a sender and arguments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Draleto.Common.Mobile.Model
{
    public delegate Task<List<TITEMLISTMODEL>> LoadDataEvent<TITEMLISTMODEL>(object sender, LoadDataEventArg args);
}
