/*
 * Tests JsonUtil by converting Item objects to and from JSON strings, and by loading a JSON file
 * written at run time into a Resources folder.
 */
using System.IO;
using MELVERIX;
using Xunit;

public class Item
{
    public string name;
    public int count;
}

public class JsonUtilTests
{
    [Fact]
    public void ConvertsClassesAndArrays()
    {
        Item item = JsonUtil.JsonToClass<Item>("{'name':'a','count':2}");
        Assert.Equal(2, item.count);
        Assert.Equal("b", ((Item)JsonUtil.JsonToClass("{'name':'b'}", typeof(Item))).name);
        // The whole string is compared exactly, so both field order and spacing matter.
        Assert.Equal("[{\"name\":\"a\",\"count\":2}]", JsonUtil.ClassToJson(new[] { item }));
        Assert.Equal("c", JsonUtil.JsonToClasses<Item>("[{},{'name':'c'}]")[1].name);
        Assert.Equal(3, ((Item[])JsonUtil.JsonToClasses("[{'count':3}]", typeof(Item[])))[0].count);
    }

    [Fact]
    public void LoadsClassesFromResources()
    {
        // The relative path resolves against the working directory, and CreateDirectory does
        // nothing if the folder already exists.
        Directory.CreateDirectory("Resources");
        File.WriteAllText("Resources/items.json", "[{'name':'d'}]");
        Assert.Equal("d", JsonUtil.JsonFileToClasses<Item>("items")[0].name);
    }
}
