namespace ZALNETOR.Vcl.ZALNETORSplt
{
public partial class TLMDSplitterBarItem
{
  /// <summary>
  /// Set by Destroy, so a second Destroy does nothing.
  /// </summary>
  protected internal bool Disposed_;

  /// <summary>
  /// The class reference of TLMDSplitterBarItem; the bar collection passes SplitterBarItemClass
  /// as its item class.
  /// </summary>
  public partial class SplitterBarItemMeta : Borland.Delphi.System.TClass
  {
    public static readonly SplitterBarItemMeta SplitterBarItemClass = new SplitterBarItemMeta();
    public SplitterBarItemMeta()
    {
      FInstanceTypeHandle = typeof(TLMDSplitterBarItem).TypeHandle;
    }
  }
}

public partial class TLMDSplitterPane
{
  /// <summary>
  /// The class reference of TLMDSplitterPane; the splitter panel registers SplitterPaneClass so
  /// that streamed panes can be created by name.
  /// </summary>
  public partial class SplitterPaneMeta : Borland.Delphi.System.TClass
  {
    public static readonly SplitterPaneMeta SplitterPaneClass = new SplitterPaneMeta();
    public SplitterPaneMeta()
    {
      FInstanceTypeHandle = typeof(TLMDSplitterPane).TypeHandle;
    }
  }
}
}
