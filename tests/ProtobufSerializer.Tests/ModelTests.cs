using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using engine.data;
using ProtoBuf;
using Xunit;

public class ModelTests
{
    static readonly ProtobufSerializer Model = new ProtobufSerializer();

    static byte[] Bytes(object value)
    {
        var stream = new MemoryStream();
        Model.Serialize(stream, value);
        return stream.ToArray();
    }

    static T Load<T>(params byte[] data) => (T)Model.Deserialize(new MemoryStream(data), null, typeof(T));

    static T RoundTrip<T>(T value) => Load<T>(Bytes(value));

    [Fact]
    public void PlayerSaveRoundTrips()
    {
        var save = new UserStorageData { Data = new Dictionary<int, UserData> { { 0, new UserData() }, { 7, new UserData() } } };
        Assert.Equal(new byte[] { 0x0A, 0x04, 0x08, 0x00, 0x12, 0x00 }, Bytes(save).Take(6));
        var read = RoundTrip(save);
        Assert.Equal(new[] { 0, 7 }, read.Data.Keys);
        Assert.All(read.Data.Values, Assert.NotNull);
    }

    [Fact]
    public void PlayerStatsRoundTrip()
    {
        var read = RoundTrip(new UserStatsData
        {
            adsShown = 1, pokemonsCaught = 2, trainersFight = 3, metersWalked = 4, fightsWin = 5,
            tryPokemonsCaught = 6, pokemonTrained = 7, firstDeckShow = true, firstShowGameMap = true, firstShowTraining = true,
        });
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { read.adsShown, read.pokemonsCaught, read.trainersFight,
            read.metersWalked, read.fightsWin, read.tryPokemonsCaught, read.pokemonTrained });
        Assert.True(read.firstDeckShow && read.firstShowGameMap && read.firstShowTraining);
    }

    [Fact]
    public void TutorialProgressRoundTrips()
    {
        var read = RoundTrip(new UserTutorialData { completeSteps = new List<string> { "a", "b", "a" }, isAstralTwinUsed = true, isAstralTwinComplete = true });
        Assert.Equal(new[] { "a", "b", "a" }, read.completeSteps);
        Assert.True(read.isAstralTwinUsed && read.isAstralTwinComplete);
        Assert.False(read.isTrainedMon);
        Assert.Equal(new byte[] { 0x10, 0, 0x18, 0, 0x20, 0 }, Bytes(new UserTutorialData()));
    }

    [Fact]
    public void ContentTablesRoundTrip()
    {
        var artikuls = RoundTrip(new ArtikulStorageData { Data = new Dictionary<int, ArtikulData> { { 3, new ArtikulData() } } });
        Assert.NotNull(artikuls.Data[3]);
        var banks = RoundTrip(new BankStorageData { Data = new Dictionary<string, BankData> { { "gold", new BankData() } } });
        Assert.NotNull(banks.Data["gold"]);
        var dictionary = RoundTrip(new DictionaryProtoData { Data = new Dictionary<string, SimpleTypeWrapObjectProtobuf> { { "k", new SimpleTypeWrapObjectProtobuf() } } });
        Assert.NotNull(dictionary.Data["k"]);
    }

    [Fact]
    public void EnumOnItsOwnRoundTrips()
    {
        Assert.Equal(new byte[] { 0x08, 0x06 }, Bytes(ArtikulType.Boss));
        Assert.Equal(ArtikulType.Boss, RoundTrip(ArtikulType.Boss));
    }

    [Fact]
    public void DictionaryEntryOnItsOwnRoundTrips()
    {
        var entry = new KeyValuePair<int, BaitData>(5, null);
        Assert.Equal(new byte[] { 0x08, 0x05 }, Bytes(entry));
        var read = RoundTrip(entry);
        Assert.Equal(5, read.Key);
        Assert.Null(read.Value);
    }

    [Fact]
    public void EveryRegisteredTypeIsDefinedAndClones()
    {
        var types = typeof(ProtobufSerializer).Assembly.GetExportedTypes().Where(t => t != typeof(ProtobufSerializer)).ToList();
        types.AddRange(types.Select(t => t.GetField("Data")?.FieldType).Where(t => t != null)
            .Select(t => typeof(KeyValuePair<,>).MakeGenericType(t.GetGenericArguments())).ToList());
        types.AddRange(new[] { typeof(KeyValuePair<SkillId, SkillData>), typeof(KeyValuePair<string, string>), typeof(KeyValuePair<MoneyType, int>) });
        Assert.Equal(142, types.Distinct().Count());
        foreach (var type in types)
        {
            Assert.True(Model.IsDefined(type), type.Name);
            Assert.IsType(type, Model.DeepClone(Activator.CreateInstance(type)));
        }
    }

    [Fact]
    public void UnmappedEnumNumbersThrow()
    {
        Assert.Throws<ProtoException>(() => Load<ArtikulType>(0x08, 0x09));
        Assert.Throws<ProtoException>(() => Bytes((ArtikulType)99));
    }

    [Fact]
    public void EnumKeyedPairsKeepTheirNumbers()
    {
        Assert.Equal(new byte[] { 0x08, 0x01, 0x10, 0x05 }, Bytes(new KeyValuePair<MoneyType, int>(MoneyType.HardMoney, 5)));
        Assert.Equal(new byte[] { 0x08, 0x01 }, Bytes(new KeyValuePair<SkillId, SkillData>(SkillId.Kit, null)));
        Assert.Equal(SkillId.Instrument, Load<KeyValuePair<SkillId, SkillData>>(0x08, 0x02).Key);
        Assert.Throws<ProtoException>(() => Load<KeyValuePair<MoneyType, int>>(0x08, 0x03));
        Assert.Throws<ProtoException>(() => Load<KeyValuePair<SkillId, SkillData>>(0x08, 0x03));
    }

    [Fact]
    public void TableRules()
    {
        Assert.Throws<ArgumentException>(() => Load<ArtikulStorageData>(0x0A, 0x02, 0x08, 0x01, 0x0A, 0x02, 0x08, 0x01));
        Assert.Empty(Bytes(new ArtikulStorageData()));
        Assert.Null(Load<ArtikulStorageData>().Data);
        var data = new Dictionary<int, ArtikulData> { { 1, null } };
        var table = new ArtikulStorageData { Data = data };
        Assert.Same(table, Model.Deserialize(new MemoryStream(new byte[] { 0x0A, 0x02, 0x08, 0x02 }), table, typeof(ArtikulStorageData)));
        Assert.Same(data, table.Data);
        Assert.Equal(new[] { 1, 2 }, data.Keys);
    }

    [Fact]
    public void UnknownFieldsAreSkipped()
    {
        Assert.Equal(3, Load<UserStatsData>(0x58, 0x07, 0x62, 0x01, 0x00, 0x08, 0x03).adsShown);
        Assert.NotNull(Load<ArtikulData>(0x08, 0x01, 0x12, 0x00));
    }

    [Fact]
    public void NullStringKeyWritesNoKeyField()
    {
        Assert.Equal(new byte[] { 0x12, 0x00 }, Bytes(new KeyValuePair<string, BankData>(null, new BankData())));
    }
}
