namespace GarvoTo
{
    /// <summary>
    /// The program's model of the device: constants, the parameter tree, the classes of the device
    /// memory and the helpers that read and write them. Split over the files of this folder by purpose.
    /// </summary>
    public partial class PARAM
    {
    }
}
