/*
 * Tests power lines built from nodes with one link between each neighbouring pair: the node and
 * link counts as nodes are added, inserted, removed and replaced, the link styles, setting single
 * links, templates, and behaviour after Dispose. Nodes and links are identified by comparing
 * gscHandle, which checks that the getters point at the same engine object.
 */
using Xunit;

namespace ZalveTia.Data.Tests;

public unsafe class PowerLineTests
{
    /// <summary>
    /// Builds a line of default nodes; in these tests n nodes give n − 1 links, so 3 nodes give 2
    /// links.
    /// </summary>
    private static GSOGeoPowerLine LineOf(int nodes)
    {
        var line = new GSOGeoPowerLine();
        for (int i = 0; i < nodes; i++)
            line.AddNode(new GSOGeoPowerLineNode());
        return line;
    }

    [Fact]
    public void PowerLineJoinsItsNodesWithStyledLinks()
    {
        using var line = LineOf(3);
        // Each style is cloned from the line's current one, edited, and only then assigned back
        // through the setter, whose values the getters must then report.
        var linkStyle = (GSOElecLineStyle3D)line.LinkLineStyle.Clone();
        linkStyle.CurveFactor = 0.2;
        linkStyle.Segments = 20;
        var innerStyle = (GSOElecLineStyle3D)line.InnerLinkLineStyle.Clone();
        innerStyle.CurveFactor = 0.05;
        innerStyle.Segments = 4;

        line.LinkLineStyle = linkStyle;
        line.InnerLinkLineStyle = innerStyle;

        Assert.Equal((3, 2), (line.NodeCount, line.LinkCount));
        Assert.Equal((0.2, 20), (line.LinkLineStyle.CurveFactor, line.LinkLineStyle.Segments));
        Assert.Equal((0.05, 4), (line.InnerLinkLineStyle.CurveFactor, line.InnerLinkLineStyle.Segments));
    }

    [Fact]
    public void LinksFollowNodeInsertRemoveAndSet()
    {
        using var line = new GSOGeoPowerLine();
        var a = new GSOGeoPowerLineNode();
        var b = new GSOGeoPowerLineNode();
        var c = new GSOGeoPowerLineNode();
        var d = new GSOGeoPowerLineNode();

        line.AddNode(a);
        Assert.Equal((1, 0), (line.NodeCount, line.LinkCount));
        line.AddNode(b);
        line.AddNode(c);
        Assert.Equal((3, 2), (line.NodeCount, line.LinkCount));

        // Trace: a, b, c becomes a, d, b, c, so d sits at 1 and b at 2, with 4 nodes and 3 links.
        line.InsertNode(1, d);
        Assert.Equal((4, 3), (line.NodeCount, line.LinkCount));
        Assert.True(line.GetNode(1).gscHandle == d.gscHandle);
        Assert.True(line.GetNode(2).gscHandle == b.gscHandle);

        // Removing a leaves d, b, c; SetNode then replaces c with a without changing either count.
        line.RemoveNode(0);
        Assert.Equal((3, 2), (line.NodeCount, line.LinkCount));
        Assert.True(line.GetNode(0).gscHandle == d.gscHandle);

        line.SetNode(2, a);
        Assert.Equal((3, 2), (line.NodeCount, line.LinkCount));
        Assert.True(line.GetNode(2).gscHandle == a.gscHandle);

        // Removing index 2 (a) and then index 0 (d) leaves only b, and a single node has no link.
        line.RemoveNode(2);
        line.RemoveNode(0);
        Assert.Equal((1, 0), (line.NodeCount, line.LinkCount));
        Assert.True(line.GetNode(0).gscHandle == b.gscHandle);
    }

    [Fact]
    public void SetLinkAndSetNodeInnerLinkAreReturnedByTheirGetters()
    {
        using var line = LineOf(3);
        var style = (GSOElecLineStyle3D)line.LinkLineStyle.Clone();
        style.CurveFactor = 0.35;
        style.Segments = 12;
        // The same cloned link goes into slot 1 and in as node 2's inner link; setting replaces,
        // so the link count stays 2.
        var link = (GSOGeoPowerLineLink)line.GetLink(0).Clone();
        link.LinkLineStyle = style;

        line.SetLink(1, link);
        line.SetNodeInnerLink(2, link);

        GSOGeoPowerLineLink got = line.GetLink(1);
        Assert.True(got.gscHandle == link.gscHandle);
        Assert.Equal((0.35, 12), (got.LinkLineStyle.CurveFactor, got.LinkLineStyle.Segments));
        Assert.True(line.GetNodeInnerLink(2).gscHandle == link.gscHandle);
        Assert.Equal(2, line.LinkCount);
    }

    [Fact]
    public void TemplatesGiveNoNodeEntitiesOrLinkLines()
    {
        using var line = LineOf(2);
        GSOGeoPowerLineNode node = line.GetNode(0);
        GSOGeoPowerLineLink link = line.GetLink(0);
        var template = new GSOPowerLineTemplate();
        // The clone must get its own non-null handle, distinct from the template's.
        GSOPowerLineTemplate copy = template.Clone();

        node.SetNodeTemplate(template);
        link.SetLinkTemplate(copy);

        Assert.False(copy.gscHandle == null || copy.gscHandle == template.gscHandle);
        // A default template gives the node no entities and the link no lines, and lookups by
        // index or ID past the end give null.
        Assert.Equal(0, node.NodeEntityCount);
        Assert.Null(node.GetNodeEntity(0));
        Assert.Null(node.GetNodeEntityByID(0));
        Assert.Equal(0, link.LinkLineCount);
        Assert.Null(link.GetLinkLine(0));
        Assert.Null(link.GetLinkLineByID(0));

        template.Dispose();
        copy.Dispose();
        Assert.True(template.gscHandle == null && copy.gscHandle == null);
    }

    [Fact]
    public void DisposedPowerLinePartsGiveNullHandleValuesAndIgnoreSetters()
    {
        var line = LineOf(2);
        // The link is cloned so it is a separate object from the line before either is disposed.
        var link = (GSOGeoPowerLineLink)line.GetLink(0).Clone();
        var node = new GSOGeoPowerLineNode();
        link.Dispose();
        node.Dispose();
        line.Dispose();
        // AddNode on the disposed line is expected to leave both counts at 0 and not throw.
        line.AddNode(new GSOGeoPowerLineNode());

        Assert.Equal((0, 0), (line.NodeCount, line.LinkCount));
        Assert.Null(line.LinkLineStyle);
        Assert.Null(line.InnerLinkLineStyle);
        Assert.Null(line.GetNode(0));
        Assert.Null(line.GetLink(0));
        Assert.Null(line.GetNodeInnerLink(0));
        Assert.Null(link.LinkLineStyle);
        Assert.Equal(0, link.LinkLineCount);
        Assert.Equal(0, node.NodeEntityCount);
    }
}
