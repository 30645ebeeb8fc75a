/*
 * Connection contract to open, close, check state, tune timeout and buffer size, and unwrap to an
 * object.
 */
namespace Hugin.Common
{
    public interface IConnection
    {
        void Open();
        bool IsOpen { get; }
        void Close();
        int FPUTimeout { get; set; }
        object ToObject();
        int BufferSize { get; set; }
    }
}
