/*
 * Async callback signatures: one with no argument, one with a class-typed result, and one with a
 * failure message.
 */
using System.Threading.Tasks;

namespace Draleto.Common.Mobile.Helpers
{
	public delegate Task ActionDelegate();

	public delegate Task ActionDelegate<TResultType>(TResultType obj) where TResultType : class;

	public delegate Task FailActionDelegate(string exMessage);
}
