/*
 * Gives each command a fixed numeric code, and every value fits in one byte.
 */
namespace BF_H802_CPS
{
    public enum ENUM_COMMAND
    {
        CMD_HANDSHAKE       = 0x01,
        CMD_GETMODELTYPE    = 0x02,
        CMD_CHECKPWD        = 0x03,
        CMD_GETBANDRANGE    = 0x46,
        CMD_READ            = 0x52,
        CMD_WRITE           = 0x57,
        CMD_INTOBOOTMODE    = 0x55,
        CMD_OVER            = 0x45,
        CMD_SENDLONGDATA    = 0x05,
        CMD_OVERSENDLONGDATA= 0x06,
        /// <summary>
        /// The four flash commands use the consecutive codes 0x10 to 0x13.
        /// </summary>
        CMD_INTOFLASHPROGRAM= 0x10,
        CMD_READFLASH       = 0x11,
        CMD_WRITEFLASH      = 0x12,
        CMD_ERASEFLASH      = 0x13,
    }
}
