/// <summary>
/// Lazily created single instance that forwards text to whichever DebugPrintView last called
/// SetPrinter, and does nothing while no printer is set. ShowPrint also needs the toggle, which
/// starts off and flips on each SwitchPrint; ShowGamePrint ignores the toggle.
/// </summary>
public class DebugPrintController
{
    private static DebugPrintController _instance;
    private DebugPrintView _printer;
    private bool _needPrint;

    private DebugPrintController()
    {
        _needPrint = false;
    }

    public static DebugPrintController GetInstance()
    {
        if (_instance == null)
        {
            _instance = new DebugPrintController();
        }
        return _instance;
    }

    public void SetPrinter(DebugPrintView debugPrintView)
    {
        _printer = debugPrintView;
    }

    public void ShowPrint(string str, UnityEngine.LogType logType = UnityEngine.LogType.Log)
    {
        if (_needPrint && _printer != null)
        {
            _printer.AddNewPrint(str, logType);
        }
    }

    public void ShowGamePrint(string str, UnityEngine.LogType logType = UnityEngine.LogType.Log)
    {
        if (_printer != null)
        {
            _printer.AddNewPrint(str, logType);
        }
    }

    public void CleanPrint()
    {
        if (_printer != null)
        {
            _printer.CleanPrint();
        }
    }

    public void SwitchPrint()
    {
        _needPrint = !_needPrint;
    }
}
