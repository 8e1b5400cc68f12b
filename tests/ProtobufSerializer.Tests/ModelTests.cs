using System.Collections.Generic;
using System.IO;
using engine.data;
using Xunit;

public class ModelTests
{
    [Fact]
    public void PlayerSaveRoundTrips()
    {
        var model = new ProtobufSerializer();
        var save = new UserStorageData { Data = new Dictionary<int, UserData> { { 0, new UserData() }, { 7, new UserData() } } };
        var stream = new MemoryStream();
        model.Serialize(stream, save);
        stream.Position = 0;
        var read = (UserStorageData)model.Deserialize(stream, null, typeof(UserStorageData));
        Assert.Equal(new[] { 0, 7 }, read.Data.Keys);
    }
}
