/*
 * Selects how each registered type is read back from protobuf data. knownTypes gives every type a
 * fixed integer key, and Deserialize switches on that key to hand the value and the reader to the
 * Read overload for that type. The table and the switch must agree, since the key alone decides
 * which Read runs. Keys 0 to 88 are classes, whose current instance goes to Read as it is, null or
 * not. Keys 89 to 141 are enums and KeyValuePair entries, which are value types, so a null is
 * replaced by their default before unboxing, and the result comes back boxed as object.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data {
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Each registered type with the key of its case in Serialize and Deserialize.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>
		{
			{ typeof(AppodealNetworkData), 0 },
			{ typeof(AppodealNetworkStorageData), 1 },
			{ typeof(ArtikulData), 2 },
			{ typeof(ArtikulStorageData), 3 },
			{ typeof(AstralTwinData), 4 },
			{ typeof(AstralTwinStorageData), 5 },
			{ typeof(BaitData), 6 },
			{ typeof(BaitStorageData), 7 },
			{ typeof(BankData), 8 },
			{ typeof(BankStorageData), 9 },
			{ typeof(BonusData), 10 },
			{ typeof(BonusItemData), 11 },
			{ typeof(BonusOnMapData), 12 },
			{ typeof(BonusOnMapStorageData), 13 },
			{ typeof(BonusStorageData), 14 },
			{ typeof(CatchChanceModifierData), 15 },
			{ typeof(CatchChanceModifierStorageData), 16 },
			{ typeof(ChestBuyStorageData), 17 },
			{ typeof(ChestOnMapData), 18 },
			{ typeof(ChestOnMapStorageData), 19 },
			{ typeof(ChestSpawnData), 20 },
			{ typeof(ChestSpawnPoint), 21 },
			{ typeof(CritElementType), 22 },
			{ typeof(CubeData), 23 },
			{ typeof(CubeStorageData), 24 },
			{ typeof(ElementTypeData), 25 },
			{ typeof(ElementTypeStorageData), 26 },
			{ typeof(DataScheme), 27 },
			{ typeof(DataSchemeFileInfo), 28 },
			{ typeof(DictionaryProtoData), 29 },
			{ typeof(SimpleTypeWrapObjectProtobuf), 30 },
			{ typeof(GoldBarData), 31 },
			{ typeof(GroupChestSpawnPoint), 32 },
			{ typeof(InstrumentForGameData), 33 },
			{ typeof(InstrumentForGameStorageData), 34 },
			{ typeof(KitData), 35 },
			{ typeof(KitStorageData), 36 },
			{ typeof(LeagueData), 37 },
			{ typeof(LeagueStorageData), 38 },
			{ typeof(LevelData), 39 },
			{ typeof(LevelStorageData), 40 },
			{ typeof(LocalizationData), 41 },
			{ typeof(LocalizationStorageData), 42 },
			{ typeof(LureData), 43 },
			{ typeof(LureStorageData), 44 },
			{ typeof(MapData), 45 },
			{ typeof(MapRewardData), 46 },
			{ typeof(MapRewardStorageData), 47 },
			{ typeof(MapSettingsData), 48 },
			{ typeof(MapSettingsStorageData), 49 },
			{ typeof(MapStorageData), 50 },
			{ typeof(MiniGameData), 51 },
			{ typeof(MiniGameStorageData), 52 },
			{ typeof(ModeSettingsData), 53 },
			{ typeof(ModeSettingsStorageData), 54 },
			{ typeof(NeedData), 55 },
			{ typeof(NPCData), 56 },
			{ typeof(NPCDataStorageData), 57 },
			{ typeof(PixelMonData), 58 },
			{ typeof(PixelmonLevelData), 59 },
			{ typeof(PixelMonStorageData), 60 },
			{ typeof(PlayerParamsSettingsStorageData), 61 },
			{ typeof(PotionData), 62 },
			{ typeof(PotionStorageData), 63 },
			{ typeof(SettingsData), 64 },
			{ typeof(ShopBlockData), 65 },
			{ typeof(ShopBlockStorageData), 66 },
			{ typeof(ShopData), 67 },
			{ typeof(ShopStorageData), 68 },
			{ typeof(SkillData), 69 },
			{ typeof(SkinData), 70 },
			{ typeof(SkinStorageData), 71 },
			{ typeof(TrainerData), 72 },
			{ typeof(TraineStorageData), 73 },
			{ typeof(User), 74 },
			{ typeof(UserArtikul), 75 },
			{ typeof(UserArtikulStorageData), 76 },
			{ typeof(UserData), 77 },
			{ typeof(UserLureData), 78 },
			{ typeof(UserLureStorageData), 79 },
			{ typeof(UserPatchesData), 80 },
			{ typeof(UserPatchesStorageData), 81 },
			{ typeof(UserPaymentsData), 82 },
			{ typeof(UserPaymentsStorageData), 83 },
			{ typeof(UserSettingsData), 84 },
			{ typeof(UserSlotData), 85 },
			{ typeof(UserStatsData), 86 },
			{ typeof(UserStorageData), 87 },
			{ typeof(UserTutorialData), 88 },
			{ typeof(KeyValuePair<int, AppodealNetworkData>), 89 },
			{ typeof(ArtikulType), 90 },
			{ typeof(KeyValuePair<SkillId, SkillData>), 91 },
			{ typeof(KeyValuePair<int, ArtikulData>), 92 },
			{ typeof(KeyValuePair<int, AstralTwinData>), 93 },
			{ typeof(KeyValuePair<int, BaitData>), 94 },
			{ typeof(MoneyType), 95 },
			{ typeof(KeyValuePair<string, BankData>), 96 },
			{ typeof(BonusItemType), 97 },
			{ typeof(KeyValuePair<int, BonusOnMapData>), 98 },
			{ typeof(KeyValuePair<int, BonusData>), 99 },
			{ typeof(KeyValuePair<int, CatchChanceModifierData>), 100 },
			{ typeof(KeyValuePair<int, ChestSpawnData>), 101 },
			{ typeof(KeyValuePair<int, ChestOnMapData>), 102 },
			{ typeof(ElementType), 103 },
			{ typeof(KeyValuePair<int, CubeData>), 104 },
			{ typeof(KeyValuePair<int, ElementTypeData>), 105 },
			{ typeof(KeyValuePair<string, SimpleTypeWrapObjectProtobuf>), 106 },
			{ typeof(InstrumentForGameType), 107 },
			{ typeof(KeyValuePair<int, InstrumentForGameData>), 108 },
			{ typeof(KeyValuePair<int, KitData>), 109 },
			{ typeof(KeyValuePair<int, LeagueData>), 110 },
			{ typeof(KeyValuePair<int, LevelData>), 111 },
			{ typeof(KeyValuePair<string, string>), 112 },
			{ typeof(KeyValuePair<string, LocalizationData>), 113 },
			{ typeof(KeyValuePair<int, LureData>), 114 },
			{ typeof(MapData.ModeType), 115 },
			{ typeof(KeyValuePair<int, MapRewardData>), 116 },
			{ typeof(KeyValuePair<int, MapSettingsData>), 117 },
			{ typeof(KeyValuePair<int, MapData>), 118 },
			{ typeof(MiniGameType), 119 },
			{ typeof(KeyValuePair<int, MiniGameData>), 120 },
			{ typeof(KeyValuePair<int, ModeSettingsData>), 121 },
			{ typeof(NeedTypes), 122 },
			{ typeof(KeyValuePair<int, NPCData>), 123 },
			{ typeof(RarityType), 124 },
			{ typeof(PixelmonAbility), 125 },
			{ typeof(KeyValuePair<int, PixelMonData>), 126 },
			{ typeof(KeyValuePair<int, SettingsData>), 127 },
			{ typeof(PotionType), 128 },
			{ typeof(KeyValuePair<int, PotionData>), 129 },
			{ typeof(KeyValuePair<int, ShopBlockData>), 130 },
			{ typeof(KeyValuePair<int, ShopData>), 131 },
			{ typeof(KeyValuePair<int, SkinData>), 132 },
			{ typeof(KeyValuePair<int, TrainerData>), 133 },
			{ typeof(KeyValuePair<MoneyType, int>), 134 },
			{ typeof(KeyValuePair<int, UserArtikul>), 135 },
			{ typeof(KeyValuePair<int, UserLureData>), 136 },
			{ typeof(KeyValuePair<int, UserPatchesData>), 137 },
			{ typeof(KeyValuePair<int, UserPaymentsData>), 138 },
			{ typeof(JoisticPosition), 139 },
			{ typeof(KeyValuePair<int, UserData>), 140 },
			{ typeof(SkillId), 141 },
		};

		/// <summary>
		/// The mirror of Serialize. An enum or entry pair read at the top level arrives with a null
		/// value and starts from its default; a key that matches no case returns the value as it came.
		/// </summary>
		protected override object Deserialize( int key, object value, ProtoReader source )
		{
			// Program asks for UserTutorialData with a null value; the table maps that type to 88,
			// so control lands on case 88 and its Read gets null.
			switch (key)
			{
				// The cast picks the Read overload at compile time; casting null to a class
				// succeeds, so a null value reaches Read, while a value of some other class throws
				// InvalidCastException before anything is read.
				case 0:
					return Read((AppodealNetworkData)value, source);
				// A storage class has its own key, separate from its entry pair; this one's
				// entries are KeyValuePair<int, AppodealNetworkData>, key 89.
				case 1:
					return Read((AppodealNetworkStorageData)value, source);
				case 2:
					return Read((ArtikulData)value, source);
				case 3:
					return Read((ArtikulStorageData)value, source);
				case 4:
					return Read((AstralTwinData)value, source);
				case 5:
					return Read((AstralTwinStorageData)value, source);
				case 6:
					return Read((BaitData)value, source);
				case 7:
					return Read((BaitStorageData)value, source);
				case 8:
					return Read((BankData)value, source);
				case 9:
					return Read((BankStorageData)value, source);
				case 10:
					return Read((BonusData)value, source);
				case 11:
					return Read((BonusItemData)value, source);
				case 12:
					return Read((BonusOnMapData)value, source);
				case 13:
					return Read((BonusOnMapStorageData)value, source);
				case 14:
					return Read((BonusStorageData)value, source);
				case 15:
					return Read((CatchChanceModifierData)value, source);
				case 16:
					return Read((CatchChanceModifierStorageData)value, source);
				// ChestBuyStorageData has no matching ChestBuyData class; its values are
				// ChestSpawnData, which has key 20 of its own.
				case 17:
					return Read((ChestBuyStorageData)value, source);
				case 18:
					return Read((ChestOnMapData)value, source);
				case 19:
					return Read((ChestOnMapStorageData)value, source);
				case 20:
					return Read((ChestSpawnData)value, source);
				case 21:
					return Read((ChestSpawnPoint)value, source);
				case 22:
					return Read((CritElementType)value, source);
				case 23:
					return Read((CubeData)value, source);
				case 24:
					return Read((CubeStorageData)value, source);
				case 25:
					return Read((ElementTypeData)value, source);
				case 26:
					return Read((ElementTypeStorageData)value, source);
				// Keys 27 to 30 belong to the engine.data types and share one numbering with the
				// game types, since only the key, not the namespace, decides the case.
				case 27:
					return Read((DataScheme)value, source);
				case 28:
					return Read((DataSchemeFileInfo)value, source);
				case 29:
					return Read((DictionaryProtoData)value, source);
				case 30:
					return Read((SimpleTypeWrapObjectProtobuf)value, source);
				case 31:
					return Read((GoldBarData)value, source);
				case 32:
					return Read((GroupChestSpawnPoint)value, source);
				case 33:
					return Read((InstrumentForGameData)value, source);
				case 34:
					return Read((InstrumentForGameStorageData)value, source);
				case 35:
					return Read((KitData)value, source);
				case 36:
					return Read((KitStorageData)value, source);
				case 37:
					return Read((LeagueData)value, source);
				case 38:
					return Read((LeagueStorageData)value, source);
				case 39:
					return Read((LevelData)value, source);
				case 40:
					return Read((LevelStorageData)value, source);
				case 41:
					return Read((LocalizationData)value, source);
				case 42:
					return Read((LocalizationStorageData)value, source);
				case 43:
					return Read((LureData)value, source);
				case 44:
					return Read((LureStorageData)value, source);
				case 45:
					return Read((MapData)value, source);
				case 46:
					return Read((MapRewardData)value, source);
				case 47:
					return Read((MapRewardStorageData)value, source);
				case 48:
					return Read((MapSettingsData)value, source);
				case 49:
					return Read((MapSettingsStorageData)value, source);
				case 50:
					return Read((MapStorageData)value, source);
				case 51:
					return Read((MiniGameData)value, source);
				case 52:
					return Read((MiniGameStorageData)value, source);
				case 53:
					return Read((ModeSettingsData)value, source);
				case 54:
					return Read((ModeSettingsStorageData)value, source);
				case 55:
					return Read((NeedData)value, source);
				case 56:
					return Read((NPCData)value, source);
				case 57:
					return Read((NPCDataStorageData)value, source);
				case 58:
					return Read((PixelMonData)value, source);
				case 59:
					return Read((PixelmonLevelData)value, source);
				case 60:
					return Read((PixelMonStorageData)value, source);
				case 61:
					return Read((PlayerParamsSettingsStorageData)value, source);
				case 62:
					return Read((PotionData)value, source);
				case 63:
					return Read((PotionStorageData)value, source);
				case 64:
					return Read((SettingsData)value, source);
				case 65:
					return Read((ShopBlockData)value, source);
				case 66:
					return Read((ShopBlockStorageData)value, source);
				case 67:
					return Read((ShopData)value, source);
				case 68:
					return Read((ShopStorageData)value, source);
				case 69:
					return Read((SkillData)value, source);
				case 70:
					return Read((SkinData)value, source);
				case 71:
					return Read((SkinStorageData)value, source);
				case 72:
					return Read((TrainerData)value, source);
				case 73:
					return Read((TraineStorageData)value, source);
				case 74:
					return Read((User)value, source);
				case 75:
					return Read((UserArtikul)value, source);
				case 76:
					return Read((UserArtikulStorageData)value, source);
				case 77:
					return Read((UserData)value, source);
				case 78:
					return Read((UserLureData)value, source);
				case 79:
					return Read((UserLureStorageData)value, source);
				case 80:
					return Read((UserPatchesData)value, source);
				case 81:
					return Read((UserPatchesStorageData)value, source);
				case 82:
					return Read((UserPaymentsData)value, source);
				case 83:
					return Read((UserPaymentsStorageData)value, source);
				case 84:
					return Read((UserSettingsData)value, source);
				case 85:
					return Read((UserSlotData)value, source);
				// UserStatsData, key 86, is the one class whose Write emits fields, numbered 1 to
				// 10.
				case 86:
					return Read((UserStatsData)value, source);
				case 87:
					return Read((UserStorageData)value, source);
				// The object returned here is what Program casts back to UserTutorialData; if the
				// table gave this type another case's key, Program's cast would throw
				// InvalidCastException.
				case 88:
					return Read((UserTutorialData)value, source);
				// From key 89 on, every type is a struct or enum, and unboxing null to one throws
				// NullReferenceException, so value ?? default(...) supplies the zero value first:
				// here a pair with key 0 and a null AppodealNetworkData. Read works on a copy and
				// its result is boxed anew, so the caller's box is never changed.
				case 89:
					return Read((KeyValuePair<int, AppodealNetworkData>)(value ?? default(KeyValuePair<int, AppodealNetworkData>)), source);
				// A null value starts as Trainer1, wire number 0.
				case 90:
					return Read((ArtikulType)(value ?? default(ArtikulType)), source);
				// The default pair holds SkillId.None as its key and a null SkillData as its
				// value.
				case 91:
					return Read((KeyValuePair<SkillId, SkillData>)(value ?? default(KeyValuePair<SkillId, SkillData>)), source);
				case 92:
					return Read((KeyValuePair<int, ArtikulData>)(value ?? default(KeyValuePair<int, ArtikulData>)), source);
				case 93:
					return Read((KeyValuePair<int, AstralTwinData>)(value ?? default(KeyValuePair<int, AstralTwinData>)), source);
				case 94:
					return Read((KeyValuePair<int, BaitData>)(value ?? default(KeyValuePair<int, BaitData>)), source);
				case 95:
					return Read((MoneyType)(value ?? default(MoneyType)), source);
				// With string keys, the default pair has a null key as well as a null value.
				case 96:
					return Read((KeyValuePair<string, BankData>)(value ?? default(KeyValuePair<string, BankData>)), source);
				case 97:
					return Read((BonusItemType)(value ?? default(BonusItemType)), source);
				case 98:
					return Read((KeyValuePair<int, BonusOnMapData>)(value ?? default(KeyValuePair<int, BonusOnMapData>)), source);
				case 99:
					return Read((KeyValuePair<int, BonusData>)(value ?? default(KeyValuePair<int, BonusData>)), source);
				case 100:
					return Read((KeyValuePair<int, CatchChanceModifierData>)(value ?? default(KeyValuePair<int, CatchChanceModifierData>)), source);
				case 101:
					return Read((KeyValuePair<int, ChestSpawnData>)(value ?? default(KeyValuePair<int, ChestSpawnData>)), source);
				case 102:
					return Read((KeyValuePair<int, ChestOnMapData>)(value ?? default(KeyValuePair<int, ChestOnMapData>)), source);
				// A null value starts as kNone.
				case 103:
					return Read((ElementType)(value ?? default(ElementType)), source);
				case 104:
					return Read((KeyValuePair<int, CubeData>)(value ?? default(KeyValuePair<int, CubeData>)), source);
				case 105:
					return Read((KeyValuePair<int, ElementTypeData>)(value ?? default(KeyValuePair<int, ElementTypeData>)), source);
				// The entry type of DictionaryProtoData.Data; its default holds a null string and
				// a null SimpleTypeWrapObjectProtobuf.
				case 106:
					return Read((KeyValuePair<string, SimpleTypeWrapObjectProtobuf>)(value ?? default(KeyValuePair<string, SimpleTypeWrapObjectProtobuf>)), source);
				case 107:
					return Read((InstrumentForGameType)(value ?? default(InstrumentForGameType)), source);
				case 108:
					return Read((KeyValuePair<int, InstrumentForGameData>)(value ?? default(KeyValuePair<int, InstrumentForGameData>)), source);
				case 109:
					return Read((KeyValuePair<int, KitData>)(value ?? default(KeyValuePair<int, KitData>)), source);
				case 110:
					return Read((KeyValuePair<int, LeagueData>)(value ?? default(KeyValuePair<int, LeagueData>)), source);
				case 111:
					return Read((KeyValuePair<int, LevelData>)(value ?? default(KeyValuePair<int, LevelData>)), source);
				// A plain string pair; both parts of its default are null.
				case 112:
					return Read((KeyValuePair<string, string>)(value ?? default(KeyValuePair<string, string>)), source);
				case 113:
					return Read((KeyValuePair<string, LocalizationData>)(value ?? default(KeyValuePair<string, LocalizationData>)), source);
				case 114:
					return Read((KeyValuePair<int, LureData>)(value ?? default(KeyValuePair<int, LureData>)), source);
				// The nested enum is registered under its full name, MapData.ModeType; its only
				// member, kSandbox, is the default.
				case 115:
					return Read((MapData.ModeType)(value ?? default(MapData.ModeType)), source);
				case 116:
					return Read((KeyValuePair<int, MapRewardData>)(value ?? default(KeyValuePair<int, MapRewardData>)), source);
				case 117:
					return Read((KeyValuePair<int, MapSettingsData>)(value ?? default(KeyValuePair<int, MapSettingsData>)), source);
				// Entry type of MapStorageData.Data.
				case 118:
					return Read((KeyValuePair<int, MapData>)(value ?? default(KeyValuePair<int, MapData>)), source);
				case 119:
					return Read((MiniGameType)(value ?? default(MiniGameType)), source);
				case 120:
					return Read((KeyValuePair<int, MiniGameData>)(value ?? default(KeyValuePair<int, MiniGameData>)), source);
				case 121:
					return Read((KeyValuePair<int, ModeSettingsData>)(value ?? default(KeyValuePair<int, ModeSettingsData>)), source);
				// A null value becomes Hard, wire number 0.
				case 122:
					return Read((NeedTypes)(value ?? default(NeedTypes)), source);
				case 123:
					return Read((KeyValuePair<int, NPCData>)(value ?? default(KeyValuePair<int, NPCData>)), source);
				case 124:
					return Read((RarityType)(value ?? default(RarityType)), source);
				case 125:
					return Read((PixelmonAbility)(value ?? default(PixelmonAbility)), source);
				case 126:
					return Read((KeyValuePair<int, PixelMonData>)(value ?? default(KeyValuePair<int, PixelMonData>)), source);
				case 127:
					return Read((KeyValuePair<int, SettingsData>)(value ?? default(KeyValuePair<int, SettingsData>)), source);
				case 128:
					return Read((PotionType)(value ?? default(PotionType)), source);
				// PotionType starts from Health.
				case 129:
					return Read((KeyValuePair<int, PotionData>)(value ?? default(KeyValuePair<int, PotionData>)), source);
				case 130:
					return Read((KeyValuePair<int, ShopBlockData>)(value ?? default(KeyValuePair<int, ShopBlockData>)), source);
				case 131:
					return Read((KeyValuePair<int, ShopData>)(value ?? default(KeyValuePair<int, ShopData>)), source);
				case 132:
					return Read((KeyValuePair<int, SkinData>)(value ?? default(KeyValuePair<int, SkinData>)), source);
				case 133:
					return Read((KeyValuePair<int, TrainerData>)(value ?? default(KeyValuePair<int, TrainerData>)), source);
				// The one pair whose key is an enum and whose value is a plain int: its default is
				// SoftMoney paired with 0.
				case 134:
					return Read((KeyValuePair<MoneyType, int>)(value ?? default(KeyValuePair<MoneyType, int>)), source);
				case 135:
					return Read((KeyValuePair<int, UserArtikul>)(value ?? default(KeyValuePair<int, UserArtikul>)), source);
				case 136:
					return Read((KeyValuePair<int, UserLureData>)(value ?? default(KeyValuePair<int, UserLureData>)), source);
				case 137:
					return Read((KeyValuePair<int, UserPatchesData>)(value ?? default(KeyValuePair<int, UserPatchesData>)), source);
				case 138:
					return Read((KeyValuePair<int, UserPaymentsData>)(value ?? default(KeyValuePair<int, UserPaymentsData>)), source);
				case 139:
					return Read((JoisticPosition)(value ?? default(JoisticPosition)), source);
				case 140:
					return Read((KeyValuePair<int, UserData>)(value ?? default(KeyValuePair<int, UserData>)), source);
				// Key 141 is the highest in use; a new type needs both a table entry and a case
				// here under the same unused number, such as 142, and the existing numbers can
				// stay as they are.
				case 141:
					return Read((SkillId)(value ?? default(SkillId)), source);
			}
			// Reached only for keys outside 0 to 141; nothing is read, so the reader stays where
			// it was, and a null value comes back as null.
			return value;
		}
	}
}
