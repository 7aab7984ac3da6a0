/*
 * These tests cover the Dom wrappers over a ListLabel. Items built through constructors that take
 * a parent collection, and optionally an index, are seen by a second ListLabelDomProject on the
 * same ListLabel. This means the project state lives in the ListLabel rather than in the wrapper
 * objects. Typed properties are stored as text and parsed on each read, and a bad text surfaces as
 * a FormatException from the getter. Chart engines, output formatters and button actions come back
 * as the subclass that their type properties select, with the base class as the fallback.
 */
using System;
using evrilix.ListLabel13;
using evrilix.ListLabel13.Dom;
using Xunit;

public class DomTests
{
    [Fact]
    public void CallerBuildsAProjectAndReadsItBack()
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomProject project = new ListLabelDomProject(ll);
            ListLabelDomCollectionUserVariables userVariables = project.UserVariables;
            new ListLabelDomUserVariable(userVariables) { Name = "Total", Contents = "Price * Qty" };
            // The index 0 constructor inserts First ahead of the earlier Total, so the read-back
            // order is First, Total.
            new ListLabelDomUserVariable(userVariables, 0) { Name = "First", Contents = "1" };
            new ListLabelDomSumVariable(project.SumVariables) { Name = "Sum", IsPageSum = "True" };
            // The name passed to the constructor becomes the parameter's Name, and it also appears
            // as InternalObjectType in a later test.
            new ListLabelDomProjectParameter(project.ProjectParameters, "Author") { Contents = "Ada", ParameterType = LlProjectParameterFlag.Value };
            new ListLabelDomRulerGuide(project.RulerGuides) { Position = 2500, Locked = true, CatchRangePixels = 4 };
            ListLabelDomObjectText text = new ListLabelDomObjectText(project.Objects);
            // Setting FormatterType to CURRENCY makes OutputFormatter return the currency
            // subclass, as asserted further down.
            new ListLabelDomParagraph(text.Paragraphs) { Contents = "Hello" }.OutputFormatter.FormatterType = "CURRENCY";
            ListLabelDomObjectChart chart = new ListLabelDomObjectChart(project.Objects);
            chart.Definition.SetChartType(LlChartType.Pie3D);
            ((ListLabelDomPropertyChartEnginePie3D)chart.Definition.ChartEngine).ColorMode = "2";

            // A fresh project over the same ListLabel must read back everything written above.
            ListLabelDomProject again = new ListLabelDomProject(ll);
            ListLabelDomCollectionUserVariables readBack = again.UserVariables;
            Assert.Equal(2, readBack.Count);
            Assert.Equal("First", readBack[0].Name);
            Assert.Equal("Total", readBack[1].Name);
            Assert.Equal("Price * Qty", readBack[1].Contents);
            Assert.Equal("True", again.SumVariables[0].IsPageSum);
            ListLabelDomProjectParameter author = again.ProjectParameters[0];
            Assert.Equal("Author", author.Name);
            Assert.Equal("Ada", author.Contents);
            Assert.Equal(LlProjectParameterFlag.Value, author.ParameterType);
            ListLabelDomRulerGuide guide = again.RulerGuides[0];
            Assert.Equal(2500, guide.Position);
            Assert.True(guide.Locked);
            Assert.Equal(4, guide.CatchRangePixels);
            // The two objects are the text and the chart added above.
            Assert.Equal(2, again.Objects.Count);
            Assert.IsType<ListLabelDomPropertyOutputFormatterCurrency>(text.Paragraphs[0].OutputFormatter);
            Assert.Equal("Hello", text.Paragraphs[0].Contents);
            ListLabelDomPropertyChartEnginePie3D pie3D = Assert.IsType<ListLabelDomPropertyChartEnginePie3D>(chart.Definition.ChartEngine);
            Assert.Equal("2", pie3D.ColorMode);
            // Reading the YAxis handle twice must give equal values, so the axis handle is stable
            // between reads, both for Pie3D and, after switching, for Pie2D.
            Assert.Equal(pie3D.YAxis.Handle, pie3D.YAxis.Handle);
            chart.Definition.SetChartType(LlChartType.Pie2D);
            ListLabelDomPropertyChartEnginePie2D pie2D = (ListLabelDomPropertyChartEnginePie2D)chart.Definition.ChartEngine;
            Assert.Equal(pie2D.YAxis.Handle, pie2D.YAxis.Handle);
            chart.Definition.SetChartType(LlChartType.Bar3DStacked);
            Assert.IsType<ListLabelDomPropertyChartEngineBar3DStacked>(chart.Definition.ChartEngine);
        }
    }

    [Fact]
    public void AppendGoesLastAndInsertGoesToTheIndex()
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomCollectionRulerGuides guides = new ListLabelDomProject(ll).RulerGuides;
            new ListLabelDomRulerGuide(guides) { Position = 1 };
            new ListLabelDomRulerGuide(guides) { Position = 2 };
            // Index 1 places the third guide between the two appended ones, giving 1, 3, 2, and a
            // fresh project sees the same order.
            new ListLabelDomRulerGuide(guides, 1) { Position = 3 };

            Assert.Equal(new[] { 1, 3, 2 }, new[] { guides[0].Position, guides[1].Position, guides[2].Position });
            ListLabelDomCollectionRulerGuides second = new ListLabelDomProject(ll).RulerGuides;
            Assert.Equal(new[] { 1, 3, 2 }, new[] { second[0].Position, second[1].Position, second[2].Position });
        }
    }

    [Fact]
    public void PropertiesAreStoredAsTheEnginesText()
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomProject project = new ListLabelDomProject(ll);
            ListLabelDomRulerGuide guide = new ListLabelDomRulerGuide(project.RulerGuides) { Locked = false, Position = -7, CatchRangePixels = 12 };
            ListLabelDomProjectParameter parameter = new ListLabelDomProjectParameter(project.ProjectParameters, "Pages") { ParameterType = LlProjectParameterFlag.Global | LlProjectParameterFlag.Value };

            // Values are kept as text. False becomes False, -7 becomes -7, and the Global | Value
            // flags become 3.
            Assert.Equal("False", guide.GetProperty("Locked"));
            Assert.Equal("-7", guide.GetProperty("Position"));
            Assert.Equal("12", guide.GetProperty("CatchRangePixels"));
            Assert.Equal("3", parameter.GetProperty("ParameterType"));
            Assert.Equal("Pages", parameter.InternalObjectType);
            // Locked reads the lowercase text true as false.
            guide.SetProperty("Locked", "true");
            Assert.False(guide.Locked);
            // Position parses its text on every read, so a non-numeric value makes the getter
            // throw. An empty ParameterType does the same.
            guide.SetProperty("Position", "left");
            Assert.Throws<FormatException>(() => guide.Position);
            parameter.SetProperty("ParameterType", "");
            Assert.Throws<FormatException>(() => parameter.ParameterType);
        }
    }

    /// <summary>
    /// The helper creates a chart on a fresh project, writes raw ChartType, DataMode and Flat text
    /// into its ChartEngine item, and then reads the typed ChartEngine. The subclass therefore
    /// depends only on those three strings.
    /// </summary>
    static ListLabelDomPropertyChartEngineBase Engine(ListLabel ll, string chartType, string dataMode, string flat)
    {
        ListLabelDomPropertyChartDefinition definition = new ListLabelDomObjectChart(new ListLabelDomProject(ll).Objects).Definition;
        ListLabelDomItem item = definition.GetObject("ChartEngine");
        item.SetProperty("ChartType", chartType);
        item.SetProperty("DataMode", dataMode);
        item.SetProperty("Flat", flat);
        return definition.ChartEngine;
    }

    /// <summary>
    /// ChartType 0 with DataMode 0 gives a pie, and Flat chooses between 2D and 3D. ChartType 1
    /// gives bars, with DataMode 0 to 4 choosing the variant. ChartType 2 gives lines only when
    /// Flat is True and DataMode is not 2. Multi-row bars exist only in 3D. Every other combination
    /// falls back to the base class.
    /// </summary>
    [Theory]
    [InlineData("0", "0", "True", typeof(ListLabelDomPropertyChartEnginePie2D))]
    [InlineData("0", "0", "False", typeof(ListLabelDomPropertyChartEnginePie3D))]
    [InlineData("1", "0", "True", typeof(ListLabelDomPropertyChartEngineBar2D))]
    [InlineData("1", "0", "False", typeof(ListLabelDomPropertyChartEngineBar3D))]
    [InlineData("1", "1", "False", typeof(ListLabelDomPropertyChartEngineBar3DMultiRow))]
    [InlineData("1", "2", "True", typeof(ListLabelDomPropertyChartEngineBar2DClustered))]
    [InlineData("1", "2", "False", typeof(ListLabelDomPropertyChartEngineBar3DClustered))]
    [InlineData("1", "3", "True", typeof(ListLabelDomPropertyChartEngineBar2DStacked))]
    [InlineData("1", "3", "False", typeof(ListLabelDomPropertyChartEngineBar3DStacked))]
    [InlineData("1", "4", "True", typeof(ListLabelDomPropertyChartEngineBar2DStackedRelative))]
    [InlineData("1", "4", "False", typeof(ListLabelDomPropertyChartEngineBar3DStackedRelative))]
    [InlineData("2", "0", "True", typeof(ListLabelDomPropertyChartEngineLineSimple))]
    [InlineData("2", "1", "True", typeof(ListLabelDomPropertyChartEngineLineMultiRow))]
    [InlineData("2", "3", "True", typeof(ListLabelDomPropertyChartEngineLineStacked))]
    [InlineData("2", "4", "True", typeof(ListLabelDomPropertyChartEngineLineStackedRelative))]
    [InlineData("0", "1", "True", typeof(ListLabelDomPropertyChartEngineBase))]
    [InlineData("1", "1", "True", typeof(ListLabelDomPropertyChartEngineBase))]
    [InlineData("2", "0", "False", typeof(ListLabelDomPropertyChartEngineBase))]
    [InlineData("2", "2", "True", typeof(ListLabelDomPropertyChartEngineBase))]
    [InlineData("3", "0", "True", typeof(ListLabelDomPropertyChartEngineBase))]
    public void ChartEngineIsCastByTypeModeAndFlatness(string chartType, string dataMode, string flat, Type expected)
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomPropertyChartEngineBase engine = Engine(ll, chartType, dataMode, flat);

            Assert.IsType(expected, engine);
            // The raw strings read back unchanged through the typed engine's properties.
            Assert.Equal(new[] { chartType, dataMode, flat }, new[] { engine.ChartType, engine.DataMode, engine.Flat });
        }
    }

    [Fact]
    public void SettingEachChartTypeSwitchesTheEngine()
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomPropertyChartDefinition definition = new ListLabelDomObjectChart(new ListLabelDomProject(ll).Objects).Definition;
            // Each LlChartType value must yield a class named ListLabelDomPropertyChartEngine
            // followed by the enum name, and the undefined value 99 ends up as Pie3D.
            foreach (LlChartType chartType in Enum.GetValues(typeof(LlChartType)))
            {
                definition.SetChartType(chartType);
                Assert.Equal("ListLabelDomPropertyChartEngine" + chartType, definition.ChartEngine.GetType().Name);
            }
            definition.SetChartType((LlChartType)99);
            Assert.IsType<ListLabelDomPropertyChartEnginePie3D>(definition.ChartEngine);
        }
    }

    /// <summary>
    /// The match is case-sensitive, so Double and null both fall back to the base formatter.
    /// </summary>
    [Theory]
    [InlineData("DOUBLE", typeof(ListLabelDomPropertyOutputFormatterDouble))]
    [InlineData("CURRENCY", typeof(ListLabelDomPropertyOutputFormatterCurrency))]
    [InlineData("DATE", typeof(ListLabelDomPropertyOutputFormatterDate))]
    [InlineData("TIME", typeof(ListLabelDomPropertyOutputFormatterTime))]
    [InlineData("DATETIME", typeof(ListLabelDomPropertyOutputFormatterDateTime))]
    [InlineData("PERCENTAGE", typeof(ListLabelDomPropertyOutputFormatterPercentage))]
    [InlineData("DEGREE", typeof(ListLabelDomPropertyOutputFormatterDegree))]
    [InlineData("Double", typeof(ListLabelDomPropertyOutputFormatterBase))]
    [InlineData(null, typeof(ListLabelDomPropertyOutputFormatterBase))]
    public void OutputFormatterIsCastByItsType(string formatterType, Type expected)
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomObjectText text = new ListLabelDomObjectText(new ListLabelDomProject(ll).Objects, 0);
            ListLabelDomParagraph paragraph = new ListLabelDomParagraph(text.Paragraphs);
            // FormatterType is written raw on the paragraph's OutputFormatter item, bypassing the
            // typed setter.
            paragraph.GetObject("OutputFormatter").SetProperty("FormatterType", formatterType);

            Assert.IsType(expected, paragraph.OutputFormatter);
        }
    }

    /// <summary>
    /// ActionType 0 to 3 select SendTo, SaveAs, HttpPost and Link. A leading space, as in " 0",
    /// falls back to the base class, so the text is not trimmed before matching.
    /// </summary>
    [Theory]
    [InlineData("0", typeof(ListLabelDomPropertyInputButtonActionSendTo))]
    [InlineData("1", typeof(ListLabelDomPropertyInputButtonActionSaveAs))]
    [InlineData("2", typeof(ListLabelDomPropertyInputButtonActionHttpPost))]
    [InlineData("3", typeof(ListLabelDomPropertyInputButtonActionLink))]
    [InlineData(" 0", typeof(ListLabelDomPropertyInputButtonActionBase))]
    public void ButtonActionIsCastByItsType(string actionType, Type expected)
    {
        using (ListLabel ll = new ListLabel())
        {
            ListLabelDomItem button = new ListLabelDomProject(ll).GetObject("Action");
            // The Action item is wrapped in the base class, and SafeButtonActionCast returns the
            // subclass that its ActionType selects.
            ListLabelDomPropertyInputButtonActionBase action = new ListLabelDomPropertyInputButtonActionBase(button) { ActionType = actionType };

            Assert.IsType(expected, ListLabelDomHelper.SafeButtonActionCast(action));
        }
    }
}
