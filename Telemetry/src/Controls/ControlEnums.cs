namespace Telemetry
{
    /// <summary>
    /// Steps of the setup wizard. The integer value is the step number shown in the page headers
    /// ("step n/12", as the pages also write it: PCConfiguration 2/12, SystemParameter 5/12,
    /// ResetOfArchives 11/12), so the order follows NavigationBar's Back/Next order.
    /// </summary>
    public enum WizardStepName
    {
        StartSimpleSetting = 1,
        PCConfiguration = 2,
        ReadFromDeviceOrFile = 3,
        DeviceDateTime = 4,
        SystemParameter = 5,
        Compressibility = 6,
        DeviceCommunication = 7,
        GasMeterParameters = 8,
        WizardSaveParameter = 9,
        WizardSaveVolumes = 10,
        ResetOfArchives = 11,
        Diagnostic = 12,
        CallToDispatching = 13,
        FTP = 14
    }

    /// <summary>
    /// Height of a HeaderStrip: Large is the page title strip, Small the thin strip under it.
    /// </summary>
    public enum AreaHeaderStyle
    {
        Large,
        Small
    }

    /// <summary>
    /// Icon shown by MessageForm.
    /// </summary>
    public enum enumMessageIcon
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }

    /// <summary>
    /// Button set shown by MessageForm.
    /// </summary>
    public enum enumMessageButton
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel
    }
}
