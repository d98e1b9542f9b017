/*
 * Loads Items from the file named by the first argument and prints them back as JSON.
 */
#:project ../src/MELVERIX.csproj
#:property Nullable=disable
using MELVERIX;

Console.WriteLine(JsonUtil.ClassToJson(JsonUtil.JsonFileToClasses<Item>(args[0])));

public class Item
{
    public string name;
    public int count;
}
