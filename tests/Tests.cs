/*
 * Each test builds a fresh Program and checks its replies to typed commands, so the zoom, chest,
 * pickup and buff scripts run through the same path as the console.
 */
using Xunit;

public class Tests
{
    [Fact]
    public void ScrollZoomsAroundTheMouseAndNoScrollLeavesTheArea()
    {
        var program = new Program();
        // Two 0.1 scrolls at (400, 300) compound the scale, first 0.9 then 0.81, and each moves
        // the area toward the mouse; a zero scroll changes nothing.
        Assert.Equal("scale (0.9, 0.9, 0.9) position (40, 30, 0)", program.Handle("scroll 0.1 400 300"));
        Assert.Equal("scale (0.81, 0.81, 0.81) position (76, 57, 0)", program.Handle("scroll 0.1 400 300"));
        Assert.Equal("scale (0.81, 0.81, 0.81) position (76, 57, 0)", program.Handle("scroll 0 10 10"));
    }

    [Fact]
    public void ZoomMinAndMaxBoundTheZoomLevel()
    {
        var program = new Program();
        program.Handle("scroll 1 400 300");
        program.Handle("scroll 1 400 300");
        // Large scrolls each way stop at the bounds 0.25 and 4.
        Assert.Equal(0.25f, program.zoomArea.localScale.x);
        program.Handle("scroll -9 400 300");
        program.Handle("scroll -9 400 300");
        Assert.Equal(4f, program.zoomArea.localScale.x);
    }

    [Fact]
    public void MenuShowsThePanelAndOpenShowsTheItem()
    {
        var program = new Program();
        Assert.Equal("panel shows: True", program.Handle("menu"));
        Assert.Equal("sprite1 武器：双向弹头 你现在可以在开始游戏时装备他了", program.Handle("open"));
    }

    [Fact]
    public void RandomCanGiveBothBounds()
    {
        var drawn = new bool[2];
        // With 200 draws of 0 or 1, both should appear, showing the max is included.
        for (int i = 0; i < 200; i++) drawn[RandomUtils.random(0, 1)] = true;
        Assert.Equal(new[] { true, true }, drawn);
    }

    [Fact]
    public void PlayerPicksUpTheDropAndBuffsApply()
    {
        var program = new Program();
        // An Enemy touch leaves the drop in place; a Player touch hides it and gives 1 hp.
        Assert.Equal("hp 0 drop (3, 4, 0) shows: True", program.Handle("touch Enemy"));
        Assert.EndsWith("shows: False", program.Handle("touch Player"));
        Assert.Equal(1f, PlayerManger.instance.hp);
        Assert.EndsWith("gear shows: True enemies: 3", program.Handle("gear"));
        Assert.StartsWith("核爆BOOM！", program.Handle("boom"));
        Assert.Equal(0, EnemyMaveManger.instance.allMave.Count);
    }
}
