/*
 * Holds a disk's model and serial number, both starting empty.
 */
namespace ScreenRecorder
{
    class HardDiskDetails
    {

        internal string ModelNumber = string.Empty;
        internal string SerialNumber = string.Empty;
    }
}
