// The game's data types that the model writes and reads: plain classes with public fields, and the
// enums whose members stand in wire order, so that each member's value is its wire number.
using System.Collections.Generic;

/// <summary>
/// Classes with empty bodies carry no data: the model writes nothing for them and skips every field
/// when reading one, so an instance always reads back empty.
/// </summary>
public class AppodealNetworkData { }
/// <summary>
/// Each StorageData class wraps one Dictionary named Data, and its entries go through the matching
/// KeyValuePair type registered with the model, here KeyValuePair&lt;int, AppodealNetworkData&gt;
/// under key 89.
/// </summary>
public class AppodealNetworkStorageData {
	public Dictionary<int, AppodealNetworkData> Data;
}
public class ArtikulData { }
public class ArtikulStorageData {
	public Dictionary<int, ArtikulData> Data;
}
public class AstralTwinData { }
public class AstralTwinStorageData {
	public Dictionary<int, AstralTwinData> Data;
}
public class BaitData { }
public class BaitStorageData {
	public Dictionary<int, BaitData> Data;
}
public class BankData { }
/// <summary>
/// Keyed by string, unlike most stores; its entry type KeyValuePair&lt;string, BankData&gt; has key
/// 96.
/// </summary>
public class BankStorageData {
	public Dictionary<string, BankData> Data;
}
public class BonusData { }
public class BonusItemData { }
public class BonusOnMapData { }
public class BonusOnMapStorageData {
	public Dictionary<int, BonusOnMapData> Data;
}
public class BonusStorageData {
	public Dictionary<int, BonusData> Data;
}
public class CatchChanceModifierData { }
public class CatchChanceModifierStorageData {
	public Dictionary<int, CatchChanceModifierData> Data;
}
/// <summary>
/// Holds ChestSpawnData values, so it uses the entry type KeyValuePair&lt;int, ChestSpawnData&gt;
/// under key 101.
/// </summary>
public class ChestBuyStorageData {
	public Dictionary<int, ChestSpawnData> Data;
}
public class ChestOnMapData { }
public class ChestOnMapStorageData {
	public Dictionary<int, ChestOnMapData> Data;
}
public class ChestSpawnData { }
public class ChestSpawnPoint { }
public class CritElementType { }
public class CubeData { }
public class CubeStorageData {
	public Dictionary<int, CubeData> Data;
}
public class ElementTypeData { }
public class ElementTypeStorageData {
	public Dictionary<int, ElementTypeData> Data;
}
public class GoldBarData { }
public class GroupChestSpawnPoint { }
public class InstrumentForGameData { }
public class InstrumentForGameStorageData {
	public Dictionary<int, InstrumentForGameData> Data;
}
public class KitData { }
public class KitStorageData {
	public Dictionary<int, KitData> Data;
}
public class LeagueData { }
public class LeagueStorageData {
	public Dictionary<int, LeagueData> Data;
}
public class LevelData { }
public class LevelStorageData {
	public Dictionary<int, LevelData> Data;
}
public class LocalizationData { }
/// <summary>
/// Keyed by string; its entries use KeyValuePair&lt;string, LocalizationData&gt;, key 113.
/// </summary>
public class LocalizationStorageData {
	public Dictionary<string, LocalizationData> Data;
}
public class LureData { }
public class LureStorageData {
	public Dictionary<int, LureData> Data;
}
/// <summary>
/// The nested ModeType is registered on its own as MapData.ModeType under key 115; its one member,
/// kSandbox, is wire number 0 and also its default.
/// </summary>
public class MapData {
	public enum ModeType { kSandbox }
}
public class MapRewardData { }
public class MapRewardStorageData {
	public Dictionary<int, MapRewardData> Data;
}
public class MapSettingsData { }
public class MapSettingsStorageData {
	public Dictionary<int, MapSettingsData> Data;
}
public class MapStorageData {
	public Dictionary<int, MapData> Data;
}
public class MiniGameData { }
public class MiniGameStorageData {
	public Dictionary<int, MiniGameData> Data;
}
public class ModeSettingsData { }
public class ModeSettingsStorageData {
	public Dictionary<int, ModeSettingsData> Data;
}
public class NeedData { }
public class NPCData { }
public class NPCDataStorageData {
	public Dictionary<int, NPCData> Data;
}
public class PixelMonData { }
public class PixelmonLevelData { }
public class PixelMonStorageData {
	public Dictionary<int, PixelMonData> Data;
}
/// <summary>
/// Values are SettingsData, carried through KeyValuePair&lt;int, SettingsData&gt; under key 127.
/// </summary>
public class PlayerParamsSettingsStorageData {
	public Dictionary<int, SettingsData> Data;
}
public class PotionData { }
public class PotionStorageData {
	public Dictionary<int, PotionData> Data;
}
public class SettingsData { }
public class ShopBlockData { }
public class ShopBlockStorageData {
	public Dictionary<int, ShopBlockData> Data;
}
public class ShopData { }
public class ShopStorageData {
	public Dictionary<int, ShopData> Data;
}
public class SkillData { }
public class SkinData { }
public class SkinStorageData {
	public Dictionary<int, SkinData> Data;
}
public class TrainerData { }
/// <summary>
/// Holds TrainerData values; its entries go through KeyValuePair&lt;int, TrainerData&gt;, key 133.
/// </summary>
public class TraineStorageData {
	public Dictionary<int, TrainerData> Data;
}
public class User { }
public class UserArtikul { }
public class UserArtikulStorageData {
	public Dictionary<int, UserArtikul> Data;
}
public class UserData { }
public class UserLureData { }
public class UserLureStorageData {
	public Dictionary<int, UserLureData> Data;
}
public class UserPatchesData { }
public class UserPatchesStorageData {
	public Dictionary<int, UserPatchesData> Data;
}
public class UserPaymentsData { }
public class UserPaymentsStorageData {
	public Dictionary<int, UserPaymentsData> Data;
}
public class UserSettingsData { }
public class UserSlotData { }
/// <summary>
/// The only class here whose fields the model writes: the seven ints and three bools go out in
/// declaration order as fields 1 to 10, so adsShown is field 1 and firstShowTraining is field 10.
/// </summary>
public class UserStatsData {
	public int adsShown, pokemonsCaught, trainersFight, metersWalked, fightsWin, tryPokemonsCaught, pokemonTrained;
	public bool firstDeckShow, firstShowGameMap, firstShowTraining;
}
public class UserStorageData {
	public Dictionary<int, UserData> Data;
}
/// <summary>
/// Program writes and reads this type; it is registered under key 88.
/// </summary>
public class UserTutorialData {
	public List<string> completeSteps;
	public bool isAstralTwinUsed, isTrainedMon, isAstralTwinComplete;
}

/// <summary>
/// Boss is wire number 6 and Astral is 7; the type is registered under key 90.
/// </summary>
public enum ArtikulType { Trainer1, Trainer2, Trainer3, Pokemon1, Pokemon2, Pokemon3, Boss, Astral }
/// <summary>
/// Also the key type of KeyValuePair&lt;MoneyType, int&gt;, key 134, so a default entry holds
/// SoftMoney, wire number 0, as its key.
/// </summary>
public enum MoneyType { SoftMoney, HardMoney, Artikul }
public enum BonusItemType { Money, Energy, Hats, HardMoney, Bait, Artikul }
public enum ElementType { kNone, kSunny, kRainy, kSnowy }
public enum InstrumentForGameType { kGuitar }
public enum MiniGameType { kGoldDiggers }
/// <summary>
/// Inserting a member before KillCount would move KillCount from 5 to 6, and stored data would then
/// read back as a different member.
/// </summary>
public enum NeedTypes { Hard, Medium, Simple, Starement, Sequence, KillCount, KillCountSequence, TeamCatchPokemon, TeamWithExcludedPoks }
public enum RarityType { Common, Uncommon, Rare, Unpurchases }
public enum PixelmonAbility { Intimidate }
public enum PotionType { Health, Shield, Speed, Damage }
public enum JoisticPosition { Right, Left }
/// <summary>
/// Key type of KeyValuePair&lt;SkillId, SkillData&gt;, key 91; None, 0, is what default(SkillId)
/// gives when Deserialize starts from a null value.
/// </summary>
public enum SkillId { None, Kit, Instrument }

namespace engine.data {
	public class DataScheme { }
	public class DataSchemeFileInfo { }
	/// <summary>
	/// Maps strings to SimpleTypeWrapObjectProtobuf through KeyValuePair&lt;string,
	/// SimpleTypeWrapObjectProtobuf&gt;, key 106; the value type has no fields of its own.
	/// </summary>
	public class DictionaryProtoData {
		public Dictionary<string, SimpleTypeWrapObjectProtobuf> Data;
	}
	public class SimpleTypeWrapObjectProtobuf { }
}
