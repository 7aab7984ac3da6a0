using System;

namespace evrilix.ListLabel13.Dom
{
  #region General data classes

  /// <summary>
  /// Defines the Bar3d Stacked chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar3DStacked
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar3DStacked.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar3DStacked(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "3", "False", item)
    {
    }

    /// <summary>
    /// SafeChartEngineCast uses the public constructor, which passes "1", "3", "False" to the base,
    /// the same values AdjustChartDefinitionSettings writes for Bar3DStacked.
    /// </summary>
    internal ListLabelDomPropertyChartEngineBar3DStacked(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// ZAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisArray ZAxes
    {
      get
      {
        // Every read wraps the current ZAxes object in a new instance, so repeated reads do not
        // return the same wrapper.
        return new ListLabelDomPropertyValueAxisArray(GetObject("ZAxes"));
      }
    }
    /// <summary>
    /// YAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis YAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("YAxis"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// Fill object.
    /// </summary>
    public ListLabelDomPropertyFilling Filling
    {
      get
      {
        return new ListLabelDomPropertyFilling(GetObject("Filling"));
      }
    }
    /// <summary>
    /// SecondaryValueAxis object.
    /// </summary>
    public ListLabelDomPropertyChartSecondaryValueAxis SecondaryValueAxis
    {
      get
      {
        // Every read wraps the current SecondaryValueAxis object in a new instance.
        return new ListLabelDomPropertyChartSecondaryValueAxis(GetObject("SecondaryValueAxis"));
      }
    }
    /// <summary>
    /// string Isotropic property.
    /// </summary>
    public string Isotropic
    {
      get
      {
        return GetProperty("Isotropic");
      }
      set
      {
        SetProperty("Isotropic", value);
      }
    }
    /// <summary>
    /// string Orientation property.
    /// </summary>
    public string Orientation
    {
      get
      {
        return GetProperty("Orientation");
      }
      set
      {
        SetProperty("Orientation", value);
      }
    }
    /// <summary>
    /// string Perspective property.
    /// </summary>
    public string Perspective
    {
      get
      {
        return GetProperty("Perspective");
      }
      set
      {
        SetProperty("Perspective", value);
      }
    }
    /// <summary>
    /// string UseLightEffect property.
    /// </summary>
    public string UseLightEffect
    {
      get
      {
        return GetProperty("UseLightEffect");
      }
      set
      {
        SetProperty("UseLightEffect", value);
      }
    }
    /// <summary>
    /// string XRotation property.
    /// </summary>
    public string XRotation
    {
      get
      {
        return GetProperty("XRotation");
      }
      set
      {
        SetProperty("XRotation", value);
      }
    }
    /// <summary>
    /// string ZRotation property.
    /// </summary>
    public string ZRotation
    {
      get
      {
        return GetProperty("ZRotation");
      }
      set
      {
        SetProperty("ZRotation", value);
      }
    }
  }

  /// <summary>
  /// Defines the Bar3d StackedRelative chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar3DStackedRelative
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar3DStackedRelative.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar3DStackedRelative(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "4", "False", item)
    {
    }

    /// <summary>
    /// The public constructor passes "1", "4", "False" to the base, matching the
    /// Bar3DStackedRelative settings.
    /// </summary>
    internal ListLabelDomPropertyChartEngineBar3DStackedRelative(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// ZAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisArray ZAxes
    {
      get
      {
        return new ListLabelDomPropertyValueAxisArray(GetObject("ZAxes"));
      }
    }
    /// <summary>
    /// YAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis YAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("YAxis"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// Fill object.
    /// </summary>
    public ListLabelDomPropertyFilling Filling
    {
      get
      {
        return new ListLabelDomPropertyFilling(GetObject("Filling"));
      }
    }
    /// <summary>
    /// SecondaryValueAxis object.
    /// </summary>
    public ListLabelDomPropertyChartSecondaryValueAxis SecondaryValueAxis
    {
      get
      {
        return new ListLabelDomPropertyChartSecondaryValueAxis(GetObject("SecondaryValueAxis"));
      }
    }
    /// <summary>
    /// string Isotropic property.
    /// </summary>
    public string Isotropic
    {
      get
      {
        return GetProperty("Isotropic");
      }
      set
      {
        SetProperty("Isotropic", value);
      }
    }
    /// <summary>
    /// string Orientation property.
    /// </summary>
    public string Orientation
    {
      get
      {
        return GetProperty("Orientation");
      }
      set
      {
        SetProperty("Orientation", value);
      }
    }
    /// <summary>
    /// string Perspective property.
    /// </summary>
    public string Perspective
    {
      get
      {
        return GetProperty("Perspective");
      }
      set
      {
        SetProperty("Perspective", value);
      }
    }
    /// <summary>
    /// string UseLightEffect property.
    /// </summary>
    public string UseLightEffect
    {
      get
      {
        return GetProperty("UseLightEffect");
      }
      set
      {
        SetProperty("UseLightEffect", value);
      }
    }
    /// <summary>
    /// string XRotation property.
    /// </summary>
    public string XRotation
    {
      get
      {
        return GetProperty("XRotation");
      }
      set
      {
        SetProperty("XRotation", value);
      }
    }
    /// <summary>
    /// string ZRotation property.
    /// </summary>
    public string ZRotation
    {
      get
      {
        return GetProperty("ZRotation");
      }
      set
      {
        SetProperty("ZRotation", value);
      }
    }
  }
  /// <summary>
  /// Defines the LineStacked chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineLineStacked
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineLineStacked.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineLineStacked(
      ListLabelDomPropertyChartEngineBase item)
      : this("2", "3", "True", item)
    {
    }

    /// <summary>
    /// The public constructor passes "2", "3", "True" to the base, matching the LineStacked
    /// settings.
    /// </summary>
    internal ListLabelDomPropertyChartEngineLineStacked(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// SecondaryValueAxis object.
    /// </summary>
    public ListLabelDomPropertyChartSecondaryValueAxis SecondaryValueAxis
    {
      get
      {
        return new ListLabelDomPropertyChartSecondaryValueAxis(GetObject("SecondaryValueAxis"));
      }
    }
    /// <summary>
    /// Fill object.
    /// </summary>
    public ListLabelDomPropertyFilling Filling
    {
      get
      {
        return new ListLabelDomPropertyFilling(GetObject("Filling"));
      }
    }
    /// <summary>
    /// YAXIS object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis YAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("YAxis"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// ZAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisArray ZAxes
    {
      get
      {
        return new ListLabelDomPropertyValueAxisArray(GetObject("ZAxes"));
      }
    }
    /// <summary>
    /// string UseLightEffect property.
    /// </summary>
    public string UseLightEffect
    {

      get
      {
        return GetProperty("UseLightEffect");
      }
      set
      {
        SetProperty("UseLightEffect", value);
      }
    }
  }
  /// <summary>
  /// Defines the LineStackedRelative chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineLineStackedRelative
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineLineStackedRelative.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineLineStackedRelative(
      ListLabelDomPropertyChartEngineBase item)
      : this("2", "4", "True", item)
    {
    }

    /// <summary>
    /// The public constructor passes "2", "4", "True" to the base, matching the LineStackedRelative
    /// settings.
    /// </summary>
    internal ListLabelDomPropertyChartEngineLineStackedRelative(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// SecondaryValueAxis object.
    /// </summary>
    public ListLabelDomPropertyChartSecondaryValueAxis SecondaryValueAxis
    {
      get
      {
        return new ListLabelDomPropertyChartSecondaryValueAxis(GetObject("SecondaryValueAxis"));
      }
    }
    /// <summary>
    /// Fill object.
    /// </summary>
    public ListLabelDomPropertyFilling Filling
    {
      get
      {
        return new ListLabelDomPropertyFilling(GetObject("Filling"));
      }
    }
    /// <summary>
    /// YAXIS object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis YAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("YAxis"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// ZAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisArray ZAxes
    {
      get
      {
        return new ListLabelDomPropertyValueAxisArray(GetObject("ZAxes"));
      }
    }
    /// <summary>
    /// string UseLightEffect property.
    /// </summary>
    public string UseLightEffect
    {

      get
      {
        return GetProperty("UseLightEffect");
      }
      set
      {
        SetProperty("UseLightEffect", value);
      }
    }
  }
  /// <summary>
  /// Defines the LineMultiRow chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineLineMultiRow
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineLineMultiRow.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineLineMultiRow(
      ListLabelDomPropertyChartEngineBase item)
      : this("2", "1", "True", item)
    {
    }

    /// <summary>
    /// The public constructor passes "2", "1", "True" to the base, matching the LineMultiRow
    /// settings.
    /// </summary>
    internal ListLabelDomPropertyChartEngineLineMultiRow(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// SecondaryValueAxis object.
    /// </summary>
    public ListLabelDomPropertyChartSecondaryValueAxis SecondaryValueAxis
    {
      get
      {
        return new ListLabelDomPropertyChartSecondaryValueAxis(GetObject("SecondaryValueAxis"));
      }
    }
    /// <summary>
    /// Fill object.
    /// </summary>
    public ListLabelDomPropertyFilling Filling
    {
      get
      {
        return new ListLabelDomPropertyFilling(GetObject("Filling"));
      }
    }
    /// <summary>
    /// YAXIS object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis YAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("YAxis"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// ZAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisArray ZAxes
    {
      get
      {
        return new ListLabelDomPropertyValueAxisArray(GetObject("ZAxes"));
      }
    }
    /// <summary>
    /// string UseLightEffect property.
    /// </summary>
    public string UseLightEffect
    {

      get
      {
        return GetProperty("UseLightEffect");
      }
      set
      {
        SetProperty("UseLightEffect", value);
      }
    }
    /// <summary>
    /// string LinearAxis property.
    /// </summary>
    public string LinearAxis
    {
      get
      {
        return GetProperty("LinearAxis");
      }
      set
      {
        SetProperty("LinearAxis", value);
      }
    }
  }
  /// <summary>
  /// Defines the LineSimple chart engine type.
  /// </summary>
  public class ListLabelDomPropertyChartEngineLineSimple
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineLineSimple.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineLineSimple(
      ListLabelDomPropertyChartEngineBase item)
      : this("2", "0", "True", item)
    {
    }

    /// <summary>
    /// The public constructor passes "2", "0", "True" to the base, matching the LineSimple
    /// settings.
    /// </summary>
    internal ListLabelDomPropertyChartEngineLineSimple(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// SecondaryValueAxis object.
    /// </summary>
    public ListLabelDomPropertyChartSecondaryValueAxis SecondaryValueAxis
    {
      get
      {
        return new ListLabelDomPropertyChartSecondaryValueAxis(GetObject("SecondaryValueAxis"));
      }
    }
    /// <summary>
    /// Fill object.
    /// </summary>
    public ListLabelDomPropertyFilling Filling
    {
      get
      {
        return new ListLabelDomPropertyFilling(GetObject("Filling"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxis XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxis(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// YAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisArray YAxes
    {
      // LineSimple exposes YAxes as an array of value axes and XAxis as a category axis. It has no
      // ZAxes, unlike the other line engines shown.
      get
      {
        return new ListLabelDomPropertyValueAxisArray(GetObject("YAxes"));
      }
    }
    /// <summary>
    /// string UseLightEffect property.
    /// </summary>
    public string UseLightEffect
    {

      get
      {
        return GetProperty("UseLightEffect");
      }
      set
      {
        SetProperty("UseLightEffect", value);
      }
    }
    /// <summary>
    /// string LinearAxis property.
    /// </summary>
    public string LinearAxis
    {
      get
      {
        return GetProperty("LinearAxis");
      }
      set
      {
        SetProperty("LinearAxis", value);
      }
    }
  }
  /// <summary>
  /// Defines the Pie2D charts engine.
  /// </summary>
  public class ListLabelDomPropertyChartEnginePie2D
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEnginePie2D.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEnginePie2D(
      ListLabelDomPropertyChartEngineBase item)
      : this("0", "0", "True", item)
    {
    }

    /// <summary>
    /// The public constructor passes "0", "0", "True" to the base. Pie2D and Pie3D differ only in
    /// Flat.
    /// </summary>
    internal ListLabelDomPropertyChartEnginePie2D(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// string ColorModePie property.
    /// </summary>
    public string ColorMode
    {
      get
      {
        // The public name ColorMode maps to the stored key "ColorModePie". Renaming the key string
        // would break reads and writes of the existing setting.
        return GetProperty("ColorModePie");
      }
      set
      {
        SetProperty("ColorModePie", value);
      }
    }
    /// <summary>
    /// Gradient object.
    /// </summary>
    public ListLabelDomPropertyGradient Gradient
    {
      get
      {
        return new ListLabelDomPropertyGradient(GetObject("Gradient"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxisPie XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxisPie(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// First YAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisPie2D YAxis
    {
      get
      {
        // The indexer [0] assumes YAxes holds at least one entry. Only the first value axis is
        // exposed.
        return new ListLabelDomPropertyValueAxisPie2DArray(GetObject("YAxes"))[0];
      }
    }
    /// <summary>
    /// string ShowSeparatorLines property.
    /// </summary>
    public string ShowSeparatorLines
    {
      get
      {
        return GetProperty("ShowSeparatorLines");
      }
      set
      {
        SetProperty("ShowSeparatorLines", value);
      }
    }
    /// <summary>
    /// string ZRotation property.
    /// </summary>
    public string ZRotation
    {
      get
      {
        return GetProperty("ZRotation");
      }
      set
      {
        SetProperty("ZRotation", value);
      }
    }
  }
  /// <summary>
  /// Defines the Pie3D charts engine.
  /// </summary>
  public class ListLabelDomPropertyChartEnginePie3D
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEnginePie3D.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEnginePie3D(
      ListLabelDomPropertyChartEngineBase item)
      : this("0", "0", "False", item)
    {
    }

    /// <summary>
    /// The public constructor passes "0", "0", "False" to the base. Pie2D and Pie3D differ only in
    /// Flat.
    /// </summary>
    internal ListLabelDomPropertyChartEnginePie3D(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
    /// <summary>
    /// string ColorModePie property.
    /// </summary>
    public string ColorMode
    {
      get
      {
        // The public name ColorMode maps to the stored key "ColorModePie". Renaming the key string
        // would break reads and writes of the existing setting.
        return GetProperty("ColorModePie");
      }
      set
      {
        SetProperty("ColorModePie", value);
      }
    }
    /// <summary>
    /// Gradient object.
    /// </summary>
    public ListLabelDomPropertyGradient Gradient
    {
      get
      {
        return new ListLabelDomPropertyGradient(GetObject("Gradient"));
      }
    }
    /// <summary>
    /// XAxis object.
    /// </summary>
    public ListLabelDomPropertyCategoryAxisPie XAxis
    {
      get
      {
        return new ListLabelDomPropertyCategoryAxisPie(GetObject("XAxis"));
      }
    }
    /// <summary>
    /// First YAxes object.
    /// </summary>
    public ListLabelDomPropertyValueAxisPie3D YAxis
    {
      get
      {
        // The indexer [0] assumes YAxes holds at least one entry. Only the first value axis is
        // exposed.
        return new ListLabelDomPropertyValueAxisPie3DArray(GetObject("YAxes"))[0];
      }
    }
    /// <summary>
    /// string ShowSeparatorLines property.
    /// </summary>
    public string ShowSeparatorLines
    {
      get
      {
        return GetProperty("ShowSeparatorLines");
      }
      set
      {
        SetProperty("ShowSeparatorLines", value);
      }
    }
    /// <summary>
    /// string ZRotation property.
    /// </summary>
    public string ZRotation
    {
      get
      {
        return GetProperty("ZRotation");
      }
      set
      {
        SetProperty("ZRotation", value);
      }
    }
    /// <summary>
    /// string XRotation property.
    /// </summary>
    public string XRotation
    {
      get
      {
        return GetProperty("XRotation");
      }
      set
      {
        SetProperty("XRotation", value);
      }
    }
    /// <summary>
    /// string Perspective property.
    /// </summary>
    public string Perspective
    {
      get
      {
        return GetProperty("Perspective");
      }
      set
      {
        SetProperty("Perspective", value);
      }
    }
  }
  #endregion
  #region Specific data classes
  /// <summary>
  /// Defines the rendering and layout behavior of a ruler guide.
  /// </summary>
  public class ListLabelDomRulerGuide
  : ListLabelDomItem
  {
    internal ListLabelDomRulerGuide(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// Creates a new ruler guide in an internal collection.
    /// This additional method is needed to make the insert method work.
    /// </summary>
    protected void Initialize(ListLabelDomCollectionRulerGuides rulerGuideCollection, int index)
    {
      // The new item must be created in the document first, because the handle and parent it
      // returns replace the placeholder handle 0 set by the base constructor call. Only after that
      // can Insert register this wrapper at the same index.
      ListLabelDomItem newObject = rulerGuideCollection.NewItem(index, "");
      this.domHandle = newObject.Handle;
      this.parentComponent = newObject.Parent;
      rulerGuideCollection.Insert(index, this);
    }
    /// <summary>
    /// Constructor of a new Ruler guide instance which inserts a ruler guide. The position defaults to an append operation.
    /// </summary>
    /// <param name="rulerGuideCollection">Collection to add ruler guide to.</param>
    public ListLabelDomRulerGuide(ListLabelDomCollectionRulerGuides rulerGuideCollection)
      : base(rulerGuideCollection.DomItem.Parent, 0)
    {
      // Using Count as the index appends the new guide after the last existing one. For example,
      // with 3 guides the new one lands at index 3.
      Initialize(rulerGuideCollection, rulerGuideCollection.Count);
    }
    /// <summary>
    /// Constructor of a new ruler guide instance which inserts a ruler guide at the specified position.
    /// </summary>
    /// <param name="rulerGuideCollection">Collection to add ruler guide to.</param>
    /// <param name="index">Index in collection</param>
    public ListLabelDomRulerGuide(ListLabelDomCollectionRulerGuides rulerGuideCollection, int index)
      : base(rulerGuideCollection.DomItem.Parent, 0)
    {
      Initialize(rulerGuideCollection, index);
    }
    /// <summary>
    /// Sets or returns the catch range (0.. MAXINT) in pixels.
    /// If the mouse pointer approaches the ruler guide more
    /// closely than this range specifies, the ruler guide
    /// “catches” the pointer and adopts its position (generally
    /// preset to -1).
    /// </summary>
    public int CatchRangePixels
    {
      // Convert.ToInt32 throws FormatException if the stored text is not an integer. A null stored
      // value gives 0.
      get { return Convert.ToInt32(GetProperty("CatchRangePixels")); }
      set { SetProperty("CatchRangePixels", value.ToString()); }
    }
    /// <summary>
    /// Sets or returns whether the ruler guide is locked.
    /// If set to True, no changes may be made to properties such as the
    /// position or color of the ruler guide.
    /// If set to False, the ruler guide can either be manipulated
    /// through the Visual Designer, or changed using the Print Object VBA script.
    /// </summary>
    public bool Locked
    {
      // Only the exact text "True" reads as locked. "true", "1" or an empty value all read as
      // false.
      get { return GetProperty("Locked") == "True"; }
      set { SetProperty("Locked", value ? "True" : "False"); }
    }
    /// <summary>
    /// Sets or returns the position of the ruler guide in report coordinates
    /// (i.e. in 1/1000ths of an inch or 1/10000ths of centimeters).
    /// </summary>
    public int Position
    {
      // Convert.ToInt32 throws FormatException if the stored position is not an integer.
      get { return Convert.ToInt32(GetProperty("Position")); }
      set { SetProperty("Position", value.ToString()); }
    }
  }


  /// <summary>
  /// Defines a ListLabel V13 user variable within a report.
  /// </summary>
  /// <remarks>
  /// A ListLabel V13 user variable is an object defined within reports that can be populated with data.
  /// </remarks>
  public class ListLabelDomUserVariable
  : ListLabelDomItem
  {
    internal ListLabelDomUserVariable(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// Creates a new userVariable in an internal collection.
    /// This additional method is needed to make the insert method work.
    /// </summary>
    protected void Initialize(ListLabelDomCollectionUserVariables userVariableCollection,
             int index)
    {
      // The document item is created before this object takes its handle and parent. Insert runs
      // last, so the collection receives a wrapper that already points at that item.
      ListLabelDomItem newObject = userVariableCollection.NewItem(index, "");
      this.domHandle = newObject.Handle;
      this.parentComponent = newObject.Parent;
      userVariableCollection.Insert(index, this);
    }
    /// <summary>
    /// Constructor of a new UserVariable instance which inserts a variable. The position defaults to an append operation.
    /// </summary>
    /// <param name="userVariableCollection">UserVariableCollection to add variable to.</param>
    public ListLabelDomUserVariable(ListLabelDomCollectionUserVariables
                                    userVariableCollection)
      : base(userVariableCollection.DomItem.Parent, 0)
    {
      // Passing Count as the index turns the insert into an append.
      Initialize(userVariableCollection, userVariableCollection.Count);
    }
    /// <summary>
    /// Constructor of a new UserVariable instance which inserts a variable at the specified position. This might be a collection iterator.
    /// </summary>
    /// <param name="userVariableCollection">UserVariableCollection to add variable to.</param>
    /// <param name="index">Index in collection</param>
    public ListLabelDomUserVariable(ListLabelDomCollectionUserVariables
                                    userVariableCollection, int index)
      : base(userVariableCollection.DomItem.Parent, 0)
    {
      Initialize(userVariableCollection, index);
    }
    #region Public properties
    /// <summary>
    /// Returns or sets the contents of the variable, which are assigned
    /// within Print Objects,
    /// e.g. as the result of a calculation.
    /// </summary>
    public string Contents
    {
      get { return GetProperty("Contents"); }
      set { SetProperty("Contents", value); }
    }
    /// <summary>
    /// Returns or sets the name of the shortcut of the variable.
    /// This name is used in the report itself.
    /// </summary>
    public string Name
    {
      get { return GetProperty("Name"); }
      set { SetProperty("Name", value); }
    }
    #endregion
  }
  /// <summary>
  /// Defines a ListLabel V12 summation variable within a report.
  /// </summary>
  /// <remarks>
  /// A ListLabel V12 summation variable is an object defined within reports that can be populated with data.
  /// </remarks>
  public class ListLabelDomSumVariable
  : ListLabelDomItem
  {
    internal ListLabelDomSumVariable(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// Creates a new sumVariable in an internal collection.
    /// This additional method is needed to make the insert method work.
    /// </summary>
    protected void Initialize(ListLabelDomCollectionSumVariables sumVariableCollection, int index)
    {
      // The order matches the other Initialize methods: create the document item, adopt its handle
      // and parent, then insert this wrapper at the same index.
      ListLabelDomItem newObject = sumVariableCollection.NewItem(index, "");
      this.domHandle = newObject.Handle;
      this.parentComponent = newObject.Parent;
      sumVariableCollection.Insert(index, this);
    }
    /// <summary>
    /// Constructor of a new SummationVariable instance which inserts a variable. The position defaults to an append operation.
    /// </summary>
    /// <param name="sumVariableCollection">SummationVariableCollection to add variable to.</param>
    public ListLabelDomSumVariable(ListLabelDomCollectionSumVariables
                                   sumVariableCollection)
      : base(sumVariableCollection.DomItem.Parent, 0)
    {
      // Passing Count as the index turns the insert into an append.
      Initialize(sumVariableCollection, sumVariableCollection.Count);
    }
    /// <summary>
    /// Constructor of a new SummationVariable instance which inserts a variable at the specified position. This might be a collection iterator.
    /// </summary>
    /// <param name="sumVariableCollection">SummationVariableCollection to add variable to.</param>
    /// <param name="index">Index in collection</param>
    public ListLabelDomSumVariable(ListLabelDomCollectionSumVariables
                                   sumVariableCollection, int index)
      : base(sumVariableCollection.DomItem.Parent, 0)
    {
      Initialize(sumVariableCollection, index);
    }
    #region Public properties
    /// <summary>
    /// Returns or sets the contents of the variable, which are assigned
    /// within Print Objects,
    /// e.g. as the result of a calculation.
    /// </summary>
    public string Contents
    {
      get { return GetProperty("Contents"); }
      set { SetProperty("Contents", value); }
    }
    /// <summary>
    /// Returns or sets the name of the shortcut of the variable.
    /// This name is used in the report itself.
    /// </summary>
    /// <value>Name of variable as official string property</value>
    public string Name
    {
      get { return GetProperty("Name"); }
      set { SetProperty("Name", value); }
    }
    /// <summary>
    /// Define if sum variable is a page or report variable.
    /// </summary>
    public string IsPageSum
    {
      get { return GetProperty("IsPageSum"); }
      set { SetProperty("IsPageSum", value); }
    }
    #endregion
  }


  #endregion
  #region OutputFormatter
  /// <summary>
  /// Defines a ListLabel V12 paragraph  within a report.
  /// </summary>
  /// <remarks>
  /// A ListLabel V12 paragraph is an individual object defined within reports that can be
  /// populated with data.
  /// </remarks>
  public class ListLabelDomParagraph
  : ListLabelDomItem
  {
    internal ListLabelDomParagraph(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// Creates a new Paragraph in an internal collection.
    /// This additional method is needed to make the insert method work.
    /// </summary>
    protected void Initialize(ListLabelDomCollectionParagraphs paragraphCollection, int index)
    {
      // The handle starts as 0 from the base constructor call and is replaced here by the handle
      // of the newly created item, before Insert uses this object.
      ListLabelDomItem newObject = paragraphCollection.NewItem(index, "");
      this.domHandle = newObject.Handle;
      this.parentComponent = newObject.Parent;
      paragraphCollection.Insert(index, this);
    }
    /// <summary>
    /// Constructor of a new Paragraph instance which inserts a paragraph.
    /// The position defaults to an append operation.
    /// </summary>
    /// <param name="paragraphCollection">ParagraphCollection to add paragraph to.</param>
    public ListLabelDomParagraph(ListLabelDomCollectionParagraphs
                                 paragraphCollection)
      : base(paragraphCollection.DomItem.Parent, 0)
    {
      // Passing Count as the index turns the insert into an append.
      Initialize(paragraphCollection, paragraphCollection.Count);
    }
    /// <summary>
    /// Constructor of a new Paragraph instance which inserts a paragraph
    /// at the specified position. This might be a collection iterator.
    /// </summary>
    /// <param name="paragraphCollection">ParagraphCollection to add paragraph to.</param>
    /// <param name="index">Index in collection</param>
    public ListLabelDomParagraph(ListLabelDomCollectionParagraphs
                                 paragraphCollection, int index)
      : base(paragraphCollection.DomItem.Parent, 0)
    {
      Initialize(paragraphCollection, index);
    }
    #region Public properties
    /// <summary>
    /// Adjusts the paragraph so that only whole paragraphs
    /// are printed on a page.
    /// </summary>
    public string Adjusted
    {
      get { return GetProperty("Adjusted"); }
      set { SetProperty("Adjusted", value); }
    }
    /// <summary>
    /// Specifies the alignment of the paragraph within the print object rectangle.
    /// </summary>
    public string Alignment
    {
      get { return GetProperty("Alignment"); }
      set { SetProperty("Alignment", value); }
    }
    /// <summary>
    /// Specifies a condition which–if fulfilled–suppresses this paragraph.
    /// </summary>
    public string Condition
    {
      get { return GetProperty("Condition"); }
      set { SetProperty("Condition", value); }
    }
    /// <summary>
    /// Specifies the contents of the paragraph, which may consist of a string or a formula.
    /// </summary>
    public string Contents
    {
      get { return GetProperty("Contents"); }
      set { SetProperty("Contents", value); }
    }
    /// <summary>
    /// Returns a font colletion object which encapsulates the font styling options.
    /// </summary>
    public ListLabelDomPropertyFontExt Font
    {
      // Every read wraps the current Font object in a new instance.
      get { return new ListLabelDomPropertyFontExt(GetObject("Font")); }
    }
    /// <summary>
    /// Property to manage horizontal spacing between paragraphs.
    ///A setting of 100% corresponds to normal spacing.
    ///A setting of 200% corresponds to double spacing.
    ///A setting of 50% moves the lines half the range closer together.
    ///Calculation of the line height depends on the font height.
    /// </summary>
    public string LineSpacing
    {
      get { return GetProperty("LineSpacing"); }
      set { SetProperty("LineSpacing", value); }
    }
    /// <summary>
    /// Returns the word wrapping configuration object.
    /// It encapsulates the individual settings for spacing and line breaking for
    /// Chinese, English, and Japanese text.
    /// </summary>
    public ListLabelDomPropertyParagraphWrapping Wrapping
    {
      // Every read wraps the current Wrapping object in a new instance.
      get { return new ListLabelDomPropertyParagraphWrapping(GetObject("Wrapping")); }
    }
    /// <summary>
    /// Returns the currently valid formatter without callinh on the FormatterType property
    /// </summary>
    public ListLabelDomPropertyOutputFormatterBase OutputFormatter
    {
      get
      {
        // Each read builds a new wrapper and converts it by its FormatterType. The returned object
        // may be a specific formatter subclass, or the base type when the type text is not
        // recognised.
        return ListLabelDomHelper.SafeFormatterCast(
          new ListLabelDomPropertyOutputFormatterBase(GetObject("OutputFormatter")));
      }
    }
    /// <summary>
    /// Specifies how spaces between content (strings, formulas, graphics) in the
    /// paragraph are to be handled.
    /// </summary>
    public string OptimizeSpaces
    {
      get { return GetProperty("OptimizeSpaces"); }
      set { SetProperty("OptimizeSpaces", value); }
    }
    /// <summary>
    /// Specifies the vertical distance in 1/100ths of an inch both between
    /// this paragraph and the preceding one and this paragraph and the one that follows it.
    /// </summary>
    public string ParagraphSpacing
    {
      get { return GetProperty("ParagraphSpacing"); }
      set { SetProperty("ParagraphSpacing", value); }
    }
    /// <summary>
    /// Returns the paragraph’s “erasable” state.
    /// </summary>
    public string Unerasable
    {
      get { return GetProperty("Unerasable"); }
      set { SetProperty("Unerasable", value); }
    }
    #endregion
  }
  #endregion

  #region Helper functions

  /// <summary>
  /// Contains a collection of helper functions for the 
  /// object model for internal use
  /// </summary>
  internal class ListLabelDomHelper
  {
    /// <summary>
    /// The private constructor prevents instances, so the helpers are reached only through the
    /// static members.
    /// </summary>
    private ListLabelDomHelper()
    {
    }

    /// <summary>
    /// Converts a generic ListLabelDomPropertyOutputFormatterBase
    /// into a formatter of the right type as is needed
    /// </summary>
    /// <param name="input">Input object</param>
    /// <returns>Converted formatter object</returns>
    public static ListLabelDomPropertyOutputFormatterBase SafeFormatterCast(
      ListLabelDomPropertyOutputFormatterBase input)
    {
      // The comparison is exact and case-sensitive. A FormatterType of "Double" or an empty string
      // matches no case, and the generic formatter is returned unchanged.
      switch (input.FormatterType)
      {
        case "DOUBLE":
          return new ListLabelDomPropertyOutputFormatterDouble(input);
        case "CURRENCY":
          return new ListLabelDomPropertyOutputFormatterCurrency(input);
        case "DATE":
          return new ListLabelDomPropertyOutputFormatterDate(input);
        case "TIME":
          return new ListLabelDomPropertyOutputFormatterTime(input);
        case "DATETIME":
          return new ListLabelDomPropertyOutputFormatterDateTime(input);
        case "PERCENTAGE":
          return new ListLabelDomPropertyOutputFormatterPercentage(input);
        case "DEGREE":
          return new ListLabelDomPropertyOutputFormatterDegree(input);

        default:
          return input;
      }
    }

    /// <summary>
    /// Converts a generic ListLabelDomPropertyChartEngineBase
    /// into a formatter of the right type as is needed
    /// </summary>
    /// <param name="input">Input object</param>
    /// <returns>Converted formatter object</returns>
    public static ListLabelDomPropertyChartEngineBase SafeChartEngineCast(
      ListLabelDomPropertyChartEngineBase input)
    {
      // Dispatch is keyed on three strings: ChartType, then DataMode, then Flat. Any combination
      // without a case here, e.g. ChartType "1" with DataMode "1" and Flat "True", or any unknown
      // ChartType, falls through to the final return and comes back as the generic input object.
      switch (input.ChartType)
      {
        case "0":
          switch (input.DataMode)
          {
            case "0":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEnginePie2D(input);
              else
                return new ListLabelDomPropertyChartEnginePie3D(input);
          }
          // A pie with a DataMode other than "0" leaves this switch, and the generic engine is
          // returned at the end.
          break;
        case "1":
          switch (input.DataMode)
          {
            case "0":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineBar2D(input);
              else
                return new ListLabelDomPropertyChartEngineBar3D(input);
            case "1":
              if (input.Flat == "False")
                return new ListLabelDomPropertyChartEngineBar3DMultiRow(input);
              // DataMode "1" has only a 3D bar form. When Flat is "True", the generic engine is
              // returned.
              break;
            case "2":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineBar2DClustered(input);
              else
                return new ListLabelDomPropertyChartEngineBar3DClustered(input);
            case "3":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineBar2DStacked(input);
              else
                return new ListLabelDomPropertyChartEngineBar3DStacked(input);
            case "4":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineBar2DStackedRelative(input);
              else
                return new ListLabelDomPropertyChartEngineBar3DStackedRelative(input);
          }
          break;
        case "2":
          switch (input.DataMode)
          {
            case "0":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineLineSimple(input);
              // Line engines exist only in flat form. When Flat is not "True", the generic engine
              // is returned.
              break;
            case "1":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineLineMultiRow(input);
              break;
            case "3":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineLineStacked(input);
              break;
            case "4":
              if (input.Flat == "True")
                return new ListLabelDomPropertyChartEngineLineStackedRelative(input);
              break;
          }
          // A line with DataMode "2" has no case, so it falls out here and the generic engine is
          // returned.
          break;
      }

      // This is reached for every unmatched combination, so callers must be ready to get the base
      // type back and test it before casting to a specific engine.
      return input;
    }

    /// <summary>
    /// Converts a generic ListLabelDomPropertyInputButtonActionBase
    /// into a formatter of the right type as is needed
    /// </summary>
    /// <param name="input">Input object</param>
    /// <returns>Converted formatter object</returns>
    public static ListLabelDomPropertyInputButtonActionBase SafeButtonActionCast(
      ListLabelDomPropertyInputButtonActionBase input)
    {
      // ActionType is compared as a string, so "0" and " 0" are different values. Any value
      // outside "0" to "3" returns the generic action object.
      switch (input.ActionType)
      {
        case "0":
          return new ListLabelDomPropertyInputButtonActionSendTo(input);
        case "1":
          return new ListLabelDomPropertyInputButtonActionSaveAs(input);
        case "2":
          return new ListLabelDomPropertyInputButtonActionHttpPost(input);
        case "3":
          return new ListLabelDomPropertyInputButtonActionLink(input);

        default:
          return input;
      }
    }

    /// <summary>
    /// Check if two instances are of same type.
    /// </summary>
    public static bool ObjectsAreOfEqualType(object object1, object object2)
    {
      // Either argument being null throws NullReferenceException on GetType. Equality is exact, so
      // a derived type never counts as equal to its base type.
      Type type1 = object1.GetType();
      Type type2 = object2.GetType();

      return (type1 == type2);
    }

    /// <summary>
    /// Adjusts the chart engine settings of the definition to match the chart type.
    /// </summary>
    /// <param name="chartType">The requested chart type</param>
    /// <param name="definition">The chart definition to adjust</param>
    public static void AdjustChartDefinitionSettings(LlChartType chartType, ListLabelDomPropertyChartDefinition definition)
    {

      // Each case writes the same three strings that the matching engine's public constructor
      // passes to its base, e.g. Bar3DStacked gives ChartType "1", DataMode "3", Flat "False".
      // SafeChartEngineCast reads them back in that order, so a change here must be mirrored in
      // both places.
      switch (chartType)
      {
        case LlChartType.Bar2D:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "0";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.Bar2DClustered:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "2";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.Bar2DStacked:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "3";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.Bar2DStackedRelative:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "4";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.Bar3D:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "0";
          definition.ChartEngine.Flat = "False";
          break;
        case LlChartType.Bar3DClustered:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "2";
          definition.ChartEngine.Flat = "False";
          break;
        case LlChartType.Bar3DMultiRow:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "1";
          definition.ChartEngine.Flat = "False";
          break;
        case LlChartType.Bar3DStacked:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "3";
          definition.ChartEngine.Flat = "False";
          break;
        case LlChartType.Bar3DStackedRelative:
          definition.ChartEngine.ChartType = "1";
          definition.ChartEngine.DataMode = "4";
          definition.ChartEngine.Flat = "False";
          break;
        case LlChartType.LineStacked:
          definition.ChartEngine.ChartType = "2";
          definition.ChartEngine.DataMode = "3";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.LineStackedRelative:
          definition.ChartEngine.ChartType = "2";
          definition.ChartEngine.DataMode = "4";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.LineMultiRow:
          definition.ChartEngine.ChartType = "2";
          definition.ChartEngine.DataMode = "1";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.LineSimple:
          definition.ChartEngine.ChartType = "2";
          definition.ChartEngine.DataMode = "0";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.Pie2D:
          definition.ChartEngine.ChartType = "0";
          definition.ChartEngine.DataMode = "0";
          definition.ChartEngine.Flat = "True";
          break;
        case LlChartType.Pie3D:
          definition.ChartEngine.ChartType = "0";
          definition.ChartEngine.DataMode = "0";
          definition.ChartEngine.Flat = "False";
          break;
        // An unknown chart type leaves ChartType, DataMode and Flat exactly as they were, with no
        // error.
        default:
          break;
      }
    }
  }
  #endregion

  #region Project Parameter

  /// <summary>
  /// Defines a ListLabel V12 ProjectParameter within a report.
  /// </summary>
  /// <remarks>
  /// A ListLabel V12 ProjectParameter is an individual object defined within reports that can be
  /// populated with data.
  /// </remarks>
  public class ListLabelDomProjectParameter
  : ListLabelDomItem
  {
    /// <summary>
    /// The parameter name is stored as the internal object type, so the wrapper refers to one named
    /// parameter rather than a position.
    /// </summary>
    internal ListLabelDomProjectParameter(ListLabelDomItem item, string parameterName)
      : base(item.Parent, item.Handle)
    {
      base.InternalObjectType = parameterName;
    }
    /// <summary>
    /// Creates a new ProjectParameter in an internal collection.
    /// This additional method is needed to make the insert method work.
    /// </summary>
    protected void Initialize(ListLabelDomCollectionProjectParameters
      projectParameterCollection, string parameterName)
    {
      // The new parameter is always created and inserted at index 0 and is addressed by its name.
      // The index does not identify it.
      ListLabelDomItem newObject = projectParameterCollection.NewItem(0, parameterName);
      this.domHandle = newObject.Handle;
      this.parentComponent = newObject.Parent;
      projectParameterCollection.Insert(0, this);
      // The object type is set only after Insert. This keeps it matching the constructor that
      // wraps an existing item, which also sets it to the parameter name.
      base.InternalObjectType = parameterName;
    }
    /// <summary>
    /// Constructor of a new ProjectParameter instance for a specific parameter.
    /// </summary>
    /// <param name="projectParameterCollection">ProjectParameterCollection to add
    /// project parameter to.</param>
    /// <param name="parameterName">The parameter's name</param>
    public ListLabelDomProjectParameter(ListLabelDomCollectionProjectParameters
      projectParameterCollection, string parameterName)
      : base(projectParameterCollection.DomItem.Parent, 0)
    {
      // Unlike the other item classes, there is no append or index overload. Every new parameter
      // goes through index 0.
      Initialize(projectParameterCollection, parameterName);
    }
    #region Public members
    #region Properties
    /// <summary>
    /// Returns or sets the value of the project parameter.
    /// The Print Object script itself is not affected in any way
    /// by using this property.
    /// </summary>
    public string Contents
    {
      get
      {
        return GetProperty("Contents");
      }
      set
      {
        SetProperty("Contents", value);
      }
    }
    /// <summary>
    /// Returns the name of the project parameter.
    /// </summary>
    public string Name
    {
      get
      {
        return GetProperty("Name");
      }
    }
    /// <summary>
    /// Returns or sets the project parameter’s type,
    /// which tells ListLabel how to assign the parameters.
    /// </summary>
    public LlProjectParameterFlag ParameterType
    {
      get
      {
        // The stored text is first parsed as an integer and then parsed again as the enum by its
        // number. int.Parse throws on empty or non-numeric text. A number with no named member
        // still parses and yields an unnamed enum value.
        return (LlProjectParameterFlag)Enum.Parse(typeof(LlProjectParameterFlag),
          string.Format("{0}", int.Parse(GetProperty("ParameterType"))));
      }
      set
      {
        // The value is written as its integer, for example "2", not as the member name, so that
        // the getter's int.Parse can read it back.
        SetProperty("ParameterType", string.Format("{0}", (int)value));
      }
    }
    #endregion
    #endregion
  }
  #endregion
}
