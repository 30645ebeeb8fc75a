/*
 * Groups a connection, a compact printer and two logging overloads behind one contract.
 */
using Hugin.POS.CompactPrinter.FP300;

namespace Hugin.Common
{
    public interface IBridge
    {
        IConnection Connection { get; }
        void Log(string log);
        void Log();
        ICompactPrinter Printer { get; }
    }
}
