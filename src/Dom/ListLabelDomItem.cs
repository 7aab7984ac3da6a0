using System;
using System.Collections.Generic;

namespace evrilix.ListLabel13.Dom
{
  /// <summary>
  /// An object of the engine's DOM, addressed by its handle within the job of a ListLabel.
  /// </summary>
  public class ListLabelDomItem
  {
    /// <summary>
    /// The engine's handle of the object.
    /// </summary>
    protected int domHandle;
    /// <summary>
    /// The ListLabel whose job holds the object.
    /// </summary>
    protected ListLabel parentComponent;

    /// <summary>
    /// Wraps the DOM object with the given handle in the job of a ListLabel.
    /// </summary>
    /// <param name="parent">The ListLabel whose job holds the object.</param>
    /// <param name="handle">The engine's handle of the object.</param>
    public ListLabelDomItem(ListLabel parent, int handle)
    {
      parentComponent = parent;
      domHandle = handle;
    }
    /// <summary>
    /// The ListLabel whose job holds the object.
    /// </summary>
    public ListLabel Parent
    {
      get { return parentComponent; }
    }
    /// <summary>
    /// The engine's handle of the object.
    /// </summary>
    public int Handle
    {
      get { return domHandle; }
    }
    /// <summary>
    /// The type the object was made as; a project parameter keeps its name here.
    /// </summary>
    public string InternalObjectType { get; set; }
    /// <summary>
    /// Returns a named sub-object.
    /// </summary>
    public ListLabelDomItem GetObject(string name)
    {
      return new ListLabelDomItem(parentComponent, parentComponent.Core.LlDomGetObject(domHandle, name));
    }
    /// <summary>
    /// Returns a property's text, or null where it was never set.
    /// </summary>
    public string GetProperty(string name)
    {
      return parentComponent.Core.LlDomGetProperty(domHandle, name);
    }
    /// <summary>
    /// Sets a property's text.
    /// </summary>
    public void SetProperty(string name, string value)
    {
      parentComponent.Core.LlDomSetProperty(domHandle, name, value);
    }
    internal ListLabelDomItem GetSubobject(int index)
    {
      return new ListLabelDomItem(parentComponent, parentComponent.Core.LlDomGetSubobject(domHandle, index));
    }
  }

  #region Collections
  /// <summary>
  /// A list of DOM objects; the items live in the engine, and a new collection over the same
  /// list reads them back.
  /// </summary>
  public class ListLabelDomCollection<T>
    where T : ListLabelDomItem
  {
    ListLabelDomItem domItem;
    List<T> items = new List<T>();

    internal ListLabelDomCollection(ListLabelDomItem domItem, Converter<ListLabelDomItem, T> wrap)
    {
      this.domItem = domItem;
      int count = domItem.Parent.Core.LlDomGetObjectCount(domItem.Handle);
      for (int i = 0; i < count; i++)
        items.Add(wrap(domItem.GetSubobject(i)));
    }
    /// <summary>
    /// The DOM object that holds the list.
    /// </summary>
    public ListLabelDomItem DomItem
    {
      get { return domItem; }
    }
    /// <summary>
    /// The number of items.
    /// </summary>
    public int Count
    {
      get { return items.Count; }
    }
    /// <summary>
    /// The item at an index.
    /// </summary>
    public T this[int index]
    {
      get { return items[index]; }
    }
    /// <summary>
    /// Creates a new item of the given type in the engine's list at the index.
    /// </summary>
    public virtual ListLabelDomItem NewItem(int index, string type)
    {
      return new ListLabelDomItem(domItem.Parent,
        domItem.Parent.Core.LlDomCreateSubobject(domItem.Handle, index, type));
    }
    /// <summary>
    /// Inserts the wrapper of an item made by <see cref="NewItem"/> at the same index.
    /// </summary>
    public void Insert(int index, T item)
    {
      items.Insert(index, item);
    }
  }

  /// <summary>
  /// The ruler guides of a project.
  /// </summary>
  public class ListLabelDomCollectionRulerGuides : ListLabelDomCollection<ListLabelDomRulerGuide>
  {
    internal ListLabelDomCollectionRulerGuides(ListLabelDomItem domItem)
      : base(domItem, item => new ListLabelDomRulerGuide(item))
    {
    }
  }

  /// <summary>
  /// The user variables of a project.
  /// </summary>
  public class ListLabelDomCollectionUserVariables : ListLabelDomCollection<ListLabelDomUserVariable>
  {
    internal ListLabelDomCollectionUserVariables(ListLabelDomItem domItem)
      : base(domItem, item => new ListLabelDomUserVariable(item))
    {
    }
  }

  /// <summary>
  /// The sum variables of a project.
  /// </summary>
  public class ListLabelDomCollectionSumVariables : ListLabelDomCollection<ListLabelDomSumVariable>
  {
    internal ListLabelDomCollectionSumVariables(ListLabelDomItem domItem)
      : base(domItem, item => new ListLabelDomSumVariable(item))
    {
    }
  }

  /// <summary>
  /// The paragraphs of a text object.
  /// </summary>
  public class ListLabelDomCollectionParagraphs : ListLabelDomCollection<ListLabelDomParagraph>
  {
    internal ListLabelDomCollectionParagraphs(ListLabelDomItem domItem)
      : base(domItem, item => new ListLabelDomParagraph(item))
    {
    }
  }

  /// <summary>
  /// The project parameters of a project.
  /// </summary>
  public class ListLabelDomCollectionProjectParameters : ListLabelDomCollection<ListLabelDomProjectParameter>
  {
    internal ListLabelDomCollectionProjectParameters(ListLabelDomItem domItem)
      : base(domItem, item => new ListLabelDomProjectParameter(item, item.GetProperty("Name")))
    {
    }
    /// <summary>
    /// Creates a new project parameter in the engine; the type is the parameter's name.
    /// </summary>
    public override ListLabelDomItem NewItem(int index, string type)
    {
      ListLabelDomItem item = base.NewItem(index, type);
      item.SetProperty("Name", type);
      return item;
    }
  }

  /// <summary>
  /// The objects of a project.
  /// </summary>
  public class ListLabelDomCollectionObjects : ListLabelDomCollection<ListLabelDomItem>
  {
    internal ListLabelDomCollectionObjects(ListLabelDomItem domItem)
      : base(domItem, item => item)
    {
    }
  }
  #endregion

  #region Project and objects
  /// <summary>
  /// The project of a ListLabel's job.
  /// </summary>
  public class ListLabelDomProject : ListLabelDomItem
  {
    /// <summary>
    /// Opens the project of the ListLabel's job.
    /// </summary>
    public ListLabelDomProject(ListLabel parent)
      : base(parent, parent.Core.LlDomGetProject())
    {
    }
    /// <summary>
    /// The user variables.
    /// </summary>
    public ListLabelDomCollectionUserVariables UserVariables
    {
      get { return new ListLabelDomCollectionUserVariables(GetObject("UserVariables")); }
    }
    /// <summary>
    /// The sum variables.
    /// </summary>
    public ListLabelDomCollectionSumVariables SumVariables
    {
      get { return new ListLabelDomCollectionSumVariables(GetObject("SumVariables")); }
    }
    /// <summary>
    /// The project parameters.
    /// </summary>
    public ListLabelDomCollectionProjectParameters ProjectParameters
    {
      get { return new ListLabelDomCollectionProjectParameters(GetObject("ProjectParameters")); }
    }
    /// <summary>
    /// The ruler guides.
    /// </summary>
    public ListLabelDomCollectionRulerGuides RulerGuides
    {
      get { return new ListLabelDomCollectionRulerGuides(GetObject("RulerGuides")); }
    }
    /// <summary>
    /// The objects.
    /// </summary>
    public ListLabelDomCollectionObjects Objects
    {
      get { return new ListLabelDomCollectionObjects(GetObject("Objects")); }
    }
  }

  /// <summary>
  /// A text object.
  /// </summary>
  public class ListLabelDomObjectText : ListLabelDomItem
  {
    /// <summary>
    /// Appends a new text object to the objects.
    /// </summary>
    public ListLabelDomObjectText(ListLabelDomCollectionObjects objects)
      : this(objects, objects.Count)
    {
    }
    /// <summary>
    /// Inserts a new text object into the objects at the index.
    /// </summary>
    public ListLabelDomObjectText(ListLabelDomCollectionObjects objects, int index)
      : base(objects.DomItem.Parent, 0)
    {
      domHandle = objects.NewItem(index, "Text").Handle;
      objects.Insert(index, this);
    }
    /// <summary>
    /// The paragraphs.
    /// </summary>
    public ListLabelDomCollectionParagraphs Paragraphs
    {
      get { return new ListLabelDomCollectionParagraphs(GetObject("Paragraphs")); }
    }
  }

  /// <summary>
  /// A chart object.
  /// </summary>
  public class ListLabelDomObjectChart : ListLabelDomItem
  {
    /// <summary>
    /// Appends a new chart object to the objects.
    /// </summary>
    public ListLabelDomObjectChart(ListLabelDomCollectionObjects objects)
      : this(objects, objects.Count)
    {
    }
    /// <summary>
    /// Inserts a new chart object into the objects at the index.
    /// </summary>
    public ListLabelDomObjectChart(ListLabelDomCollectionObjects objects, int index)
      : base(objects.DomItem.Parent, 0)
    {
      domHandle = objects.NewItem(index, "Chart").Handle;
      objects.Insert(index, this);
    }
    /// <summary>
    /// The chart's definition.
    /// </summary>
    public ListLabelDomPropertyChartDefinition Definition
    {
      get { return new ListLabelDomPropertyChartDefinition(GetObject("Definition")); }
    }
  }
  #endregion

  #region Chart
  /// <summary>
  /// The chart types.
  /// </summary>
  public enum LlChartType
  {
    /// <summary>Flat bars.</summary>
    Bar2D,
    /// <summary>Flat clustered bars.</summary>
    Bar2DClustered,
    /// <summary>Flat stacked bars.</summary>
    Bar2DStacked,
    /// <summary>Flat relatively stacked bars.</summary>
    Bar2DStackedRelative,
    /// <summary>3D bars.</summary>
    Bar3D,
    /// <summary>3D clustered bars.</summary>
    Bar3DClustered,
    /// <summary>3D bars in several rows.</summary>
    Bar3DMultiRow,
    /// <summary>3D stacked bars.</summary>
    Bar3DStacked,
    /// <summary>3D relatively stacked bars.</summary>
    Bar3DStackedRelative,
    /// <summary>Stacked lines.</summary>
    LineStacked,
    /// <summary>Relatively stacked lines.</summary>
    LineStackedRelative,
    /// <summary>Lines in several rows.</summary>
    LineMultiRow,
    /// <summary>Simple lines.</summary>
    LineSimple,
    /// <summary>Flat pie.</summary>
    Pie2D,
    /// <summary>3D pie.</summary>
    Pie3D
  }

  /// <summary>
  /// The definition of a chart.
  /// </summary>
  public class ListLabelDomPropertyChartDefinition : ListLabelDomItem
  {
    internal ListLabelDomPropertyChartDefinition(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// The chart engine, as the class of its chart type where there is one.
    /// </summary>
    public ListLabelDomPropertyChartEngineBase ChartEngine
    {
      get
      {
        return ListLabelDomHelper.SafeChartEngineCast(
          new ListLabelDomPropertyChartEngineBase(GetObject("ChartEngine")));
      }
    }
    /// <summary>
    /// Switches the chart engine to a chart type.
    /// </summary>
    public void SetChartType(LlChartType chartType)
    {
      ListLabelDomHelper.AdjustChartDefinitionSettings(chartType, this);
    }
  }

  /// <summary>
  /// The generic chart engine: chart type, data mode and flatness.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBase : ListLabelDomItem
  {
    internal ListLabelDomPropertyChartEngineBase(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// Writes the chart type, data mode and flatness into the engine.
    /// </summary>
    internal ListLabelDomPropertyChartEngineBase(string chartType, string dataMode, string flat,
      ListLabelDomItem item)
      : this(item)
    {
      ChartType = chartType;
      DataMode = dataMode;
      Flat = flat;
    }
    /// <summary>
    /// string ChartType property.
    /// </summary>
    public string ChartType
    {
      get { return GetProperty("ChartType"); }
      set { SetProperty("ChartType", value); }
    }
    /// <summary>
    /// string DataMode property.
    /// </summary>
    public string DataMode
    {
      get { return GetProperty("DataMode"); }
      set { SetProperty("DataMode", value); }
    }
    /// <summary>
    /// string Flat property.
    /// </summary>
    public string Flat
    {
      get { return GetProperty("Flat"); }
      set { SetProperty("Flat", value); }
    }
  }

  /// <summary>
  /// Defines the Bar2D chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar2D
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar2D.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar2D(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "0", "True", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar2D(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// Defines the Bar3D chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar3D
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar3D.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar3D(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "0", "False", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar3D(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// Defines the Bar3DMultiRow chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar3DMultiRow
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar3DMultiRow.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar3DMultiRow(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "1", "False", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar3DMultiRow(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// Defines the Bar2DClustered chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar2DClustered
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar2DClustered.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar2DClustered(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "2", "True", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar2DClustered(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// Defines the Bar3DClustered chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar3DClustered
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar3DClustered.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar3DClustered(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "2", "False", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar3DClustered(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// Defines the Bar2DStacked chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar2DStacked
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar2DStacked.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar2DStacked(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "3", "True", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar2DStacked(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// Defines the Bar2DStackedRelative chart engine.
  /// </summary>
  public class ListLabelDomPropertyChartEngineBar2DStackedRelative
  : ListLabelDomPropertyChartEngineBase
  {
    /// <summary>
    /// Converts a ListLabelDomPropertyChartEngineBase into a ListLabelDomPropertyChartEngineBar2DStackedRelative.
    /// </summary>
    /// <param name="item">The object to convert</param>
    public ListLabelDomPropertyChartEngineBar2DStackedRelative(
      ListLabelDomPropertyChartEngineBase item)
      : this("1", "4", "True", item)
    {
    }

    internal ListLabelDomPropertyChartEngineBar2DStackedRelative(
        string chartType, string dataMode, string flat, ListLabelDomItem item)
      : base(chartType, dataMode, flat, item)
    {
    }
  }

  /// <summary>
  /// An array of value axes.
  /// </summary>
  public class ListLabelDomPropertyValueAxisArray : ListLabelDomItem
  {
    internal ListLabelDomPropertyValueAxisArray(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// A category axis.
  /// </summary>
  public class ListLabelDomPropertyCategoryAxis : ListLabelDomItem
  {
    internal ListLabelDomPropertyCategoryAxis(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The filling of a chart.
  /// </summary>
  public class ListLabelDomPropertyFilling : ListLabelDomItem
  {
    internal ListLabelDomPropertyFilling(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The secondary value axis of a chart.
  /// </summary>
  public class ListLabelDomPropertyChartSecondaryValueAxis : ListLabelDomItem
  {
    internal ListLabelDomPropertyChartSecondaryValueAxis(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// A gradient.
  /// </summary>
  public class ListLabelDomPropertyGradient : ListLabelDomItem
  {
    internal ListLabelDomPropertyGradient(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The category axis of a pie.
  /// </summary>
  public class ListLabelDomPropertyCategoryAxisPie : ListLabelDomItem
  {
    internal ListLabelDomPropertyCategoryAxisPie(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The value axis of a flat pie.
  /// </summary>
  public class ListLabelDomPropertyValueAxisPie2D : ListLabelDomItem
  {
    internal ListLabelDomPropertyValueAxisPie2D(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The value axis of a 3D pie.
  /// </summary>
  public class ListLabelDomPropertyValueAxisPie3D : ListLabelDomItem
  {
    internal ListLabelDomPropertyValueAxisPie3D(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The font of a paragraph.
  /// </summary>
  public class ListLabelDomPropertyFontExt : ListLabelDomItem
  {
    internal ListLabelDomPropertyFontExt(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The word wrapping of a paragraph.
  /// </summary>
  public class ListLabelDomPropertyParagraphWrapping : ListLabelDomItem
  {
    internal ListLabelDomPropertyParagraphWrapping(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
  }

  /// <summary>
  /// The value axes of a flat pie.
  /// </summary>
  public class ListLabelDomPropertyValueAxisPie2DArray : ListLabelDomItem
  {
    internal ListLabelDomPropertyValueAxisPie2DArray(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// The value axis at an index.
    /// </summary>
    public ListLabelDomPropertyValueAxisPie2D this[int index]
    {
      get { return new ListLabelDomPropertyValueAxisPie2D(GetSubobject(index)); }
    }
  }

  /// <summary>
  /// The value axes of a 3D pie.
  /// </summary>
  public class ListLabelDomPropertyValueAxisPie3DArray : ListLabelDomItem
  {
    internal ListLabelDomPropertyValueAxisPie3DArray(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// The value axis at an index.
    /// </summary>
    public ListLabelDomPropertyValueAxisPie3D this[int index]
    {
      get { return new ListLabelDomPropertyValueAxisPie3D(GetSubobject(index)); }
    }
  }
  #endregion

  #region Output formatters and button actions
  /// <summary>
  /// The generic output formatter of a paragraph.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterBase : ListLabelDomItem
  {
    internal ListLabelDomPropertyOutputFormatterBase(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// string FormatterType property.
    /// </summary>
    public string FormatterType
    {
      get { return GetProperty("FormatterType"); }
      set { SetProperty("FormatterType", value); }
    }
  }

  /// <summary>
  /// The Double output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterDouble : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterDouble(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The Currency output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterCurrency : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterCurrency(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The Date output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterDate : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterDate(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The Time output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterTime : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterTime(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The DateTime output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterDateTime : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterDateTime(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The Percentage output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterPercentage : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterPercentage(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The Degree output formatter.
  /// </summary>
  public class ListLabelDomPropertyOutputFormatterDegree : ListLabelDomPropertyOutputFormatterBase
  {
    /// <summary>
    /// Converts a generic output formatter.
    /// </summary>
    public ListLabelDomPropertyOutputFormatterDegree(ListLabelDomPropertyOutputFormatterBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The generic action of an input button.
  /// </summary>
  public class ListLabelDomPropertyInputButtonActionBase : ListLabelDomItem
  {
    internal ListLabelDomPropertyInputButtonActionBase(ListLabelDomItem item)
      : base(item.Parent, item.Handle)
    {
    }
    /// <summary>
    /// string ActionType property.
    /// </summary>
    public string ActionType
    {
      get { return GetProperty("ActionType"); }
      set { SetProperty("ActionType", value); }
    }
  }

  /// <summary>
  /// The SendTo action of an input button.
  /// </summary>
  public class ListLabelDomPropertyInputButtonActionSendTo : ListLabelDomPropertyInputButtonActionBase
  {
    /// <summary>
    /// Converts a generic button action.
    /// </summary>
    public ListLabelDomPropertyInputButtonActionSendTo(ListLabelDomPropertyInputButtonActionBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The SaveAs action of an input button.
  /// </summary>
  public class ListLabelDomPropertyInputButtonActionSaveAs : ListLabelDomPropertyInputButtonActionBase
  {
    /// <summary>
    /// Converts a generic button action.
    /// </summary>
    public ListLabelDomPropertyInputButtonActionSaveAs(ListLabelDomPropertyInputButtonActionBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The HttpPost action of an input button.
  /// </summary>
  public class ListLabelDomPropertyInputButtonActionHttpPost : ListLabelDomPropertyInputButtonActionBase
  {
    /// <summary>
    /// Converts a generic button action.
    /// </summary>
    public ListLabelDomPropertyInputButtonActionHttpPost(ListLabelDomPropertyInputButtonActionBase item)
      : base(item)
    {
    }
  }

  /// <summary>
  /// The Link action of an input button.
  /// </summary>
  public class ListLabelDomPropertyInputButtonActionLink : ListLabelDomPropertyInputButtonActionBase
  {
    /// <summary>
    /// Converts a generic button action.
    /// </summary>
    public ListLabelDomPropertyInputButtonActionLink(ListLabelDomPropertyInputButtonActionBase item)
      : base(item)
    {
    }
  }
  #endregion

  /// <summary>
  /// How the engine assigns a project parameter.
  /// </summary>
  [Flags]
  public enum LlProjectParameterFlag
  {
    /// <summary>The contents is a formula.</summary>
    Formula = 0,
    /// <summary>The contents is a value.</summary>
    Value = 1,
    /// <summary>The parameter is global.</summary>
    Global = 2,
    /// <summary>The parameter is public.</summary>
    Public = 4
  }
}
