// Stand-in for the driver wrapper of the digital I/O board that lights the signal tower
// (patlight): a device that is not here. It finds no board, so PatlightManager runs with the
// tower off. Compiled into PS.Framework, as the vendor's wrapper source would be.
public class Cdio
{
    /// <summary>
    /// Code returned by every call: no board answers.
    /// </summary>
    public const int DEVICE_NOT_FOUND = 10000;

    public int Init(string deviceName, out short id)
    {
        id = -1;
        return DEVICE_NOT_FOUND;
    }

    public int Exit(short id)
    {
        return DEVICE_NOT_FOUND;
    }

    public int OutMultiByte(short id, short[] portNo, short portNum, byte[] data)
    {
        return DEVICE_NOT_FOUND;
    }
}
