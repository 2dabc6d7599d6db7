/*
 * Client protocol number, a const that callers embed at compile time.
 */
namespace MotionControlClient
{
    public class ProtocolVersion
    {        
        public const int PROTO_VERSION = 4;
    }
}
