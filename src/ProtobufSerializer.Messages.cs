/*
 * Holds the per-type Write and Read methods that the model calls for each message. UserStatsData
 * is written field by field as varints numbered 1 to 10. Every other type here has no fields, so
 * its Write emits nothing. Its Read takes the instance passed down from Deserialize, or makes and
 * notes a new one, then consumes and discards each field until ReadFieldHeader returns 0 at the
 * end of the message. Fields in the data that these types lack therefore don't stop a read, but
 * their values are lost.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data {
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// All ten fields are written every time, under the numbers Read reads them.
		/// </summary>
		private static void Write( UserStatsData obj, ProtoWriter dest )
		{
			// Field 1 as Variant makes the tag byte (1 << 3) | 0 = 8; with adsShown = 150 the
			// varint is 0x96 0x01, so this pair takes three bytes. Each header must be followed by
			// exactly its one value.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Zero is written too, since nothing checks for defaults: adsShown = 0 still costs two
			// bytes, 0x08 0x00.
			ProtoWriter.WriteInt32(obj.adsShown, dest);
			// Field 2 gives tag 16; every tag here fits in one byte, since the largest, 10 << 3 =
			// 80, is below 128.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.pokemonsCaught, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.trainersFight, dest);
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			// A negative value such as metersWalked = -1 is sign-extended to 64 bits and takes ten
			// varint bytes plus the tag.
			ProtoWriter.WriteInt32(obj.metersWalked, dest);
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.fightsWin, dest);
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.tryPokemonsCaught, dest);
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.pokemonTrained, dest);
			// The bools take fields 8 to 10, with tags 64, 72 and 80; WriteBoolean writes 1 for
			// true and 0 for false.
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(obj.firstDeckShow, dest);
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(obj.firstShowGameMap, dest);
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			// With every int 0 and every bool false, the message is ten fields of two bytes each,
			// 20 bytes in all.
			ProtoWriter.WriteBoolean(obj.firstShowTraining, dest);
		}

		/// <summary>
		/// These types hold no fields: Write writes nothing, and Read skips whatever fields the data
		/// carries and returns the instance it was given, or a new one.
		/// </summary>
		private static void Write( AppodealNetworkData obj, ProtoWriter dest )
		{
		}

		private static AppodealNetworkData Read( AppodealNetworkData instance, ProtoReader source )
		{
			// Null means the caller supplied no object, as in a top-level Deserialize with a null
			// value; a supplied instance is reused and returned unchanged.
			if (instance == null)
			{
				// Needs a parameterless constructor, which every class here has by default.
				instance = new AppodealNetworkData();
				// Only a newly created object is noted with the reader, and this happens before
				// any field is read, so protobuf-net can track it as the object being built.
				ProtoReader.NoteObject(instance, source);
			}
			// ReadFieldHeader returns the next field number, or 0 when the message ends; each
			// header read here must have its value consumed before the next header is read.
			while (source.ReadFieldHeader() > 0)
			{
				// SkipField consumes the value according to its wire type: for bytes 08 96 01 the
				// header gives field 1 and SkipField takes 96 01, after which ReadFieldHeader
				// returns 0. Without this call, the value bytes would be read as the next header.
				source.SkipField();
			}
			return instance;
		}

		/// <summary>
		/// Writes nothing and never touches obj, so even a null obj writes zero bytes.
		/// </summary>
		private static void Write( ArtikulData obj, ProtoWriter dest )
		{
		}

		private static ArtikulData Read( ArtikulData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ArtikulData();
				ProtoReader.NoteObject(instance, source);
			}
			// A group start, wire type 3, is skipped together with everything up to its matching
			// group end.
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( AstralTwinData obj, ProtoWriter dest )
		{
		}

		private static AstralTwinData Read( AstralTwinData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new AstralTwinData();
				ProtoReader.NoteObject(instance, source);
			}
			// A length-delimited field is skipped whole: bytes 12 03 61 62 63 are field 2 with
			// wire type 2, and SkipField passes over the three payload bytes.
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( BaitData obj, ProtoWriter dest )
		{
		}

		private static BaitData Read( BaitData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BaitData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( BankData obj, ProtoWriter dest )
		{
		}

		private static BankData Read( BankData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BankData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( BonusData obj, ProtoWriter dest )
		{
		}

		private static BonusData Read( BonusData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BonusData();
				ProtoReader.NoteObject(instance, source);
			}
			// A fixed32 field, such as tag 0x2D (field 5, wire type 5), is skipped as exactly four
			// bytes.
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( BonusItemData obj, ProtoWriter dest )
		{
		}

		private static BonusItemData Read( BonusItemData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BonusItemData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( BonusOnMapData obj, ProtoWriter dest )
		{
		}

		private static BonusOnMapData Read( BonusOnMapData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BonusOnMapData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( CatchChanceModifierData obj, ProtoWriter dest )
		{
		}

		private static CatchChanceModifierData Read( CatchChanceModifierData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new CatchChanceModifierData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ChestOnMapData obj, ProtoWriter dest )
		{
		}

		private static ChestOnMapData Read( ChestOnMapData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ChestOnMapData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ChestSpawnData obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// ChestSpawnData is the value type of ChestBuyStorageData entries.
		/// </summary>
		private static ChestSpawnData Read( ChestSpawnData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ChestSpawnData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ChestSpawnPoint obj, ProtoWriter dest )
		{
		}

		private static ChestSpawnPoint Read( ChestSpawnPoint instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ChestSpawnPoint();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( CritElementType obj, ProtoWriter dest )
		{
		}

		private static CritElementType Read( CritElementType instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new CritElementType();
				ProtoReader.NoteObject(instance, source);
			}
			// An empty message ends the loop at once: the first ReadFieldHeader returns 0 and the
			// instance comes back untouched.
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( CubeData obj, ProtoWriter dest )
		{
		}

		private static CubeData Read( CubeData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new CubeData();
				ProtoReader.NoteObject(instance, source);
			}
			// Tag 0x09 marks field 1 as fixed64, and SkipField passes over eight bytes.
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ElementTypeData obj, ProtoWriter dest )
		{
		}

		private static ElementTypeData Read( ElementTypeData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ElementTypeData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( DataScheme obj, ProtoWriter dest )
		{
		}

		private static DataScheme Read( DataScheme instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new DataScheme();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( DataSchemeFileInfo obj, ProtoWriter dest )
		{
		}

		private static DataSchemeFileInfo Read( DataSchemeFileInfo instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new DataSchemeFileInfo();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				// Several occurrences of one field number are each skipped in turn, and none of
				// them is kept.
				source.SkipField();
			}
			return instance;
		}

		/// <summary>
		/// Emits nothing for any value, whatever its contents.
		/// </summary>
		private static void Write( SimpleTypeWrapObjectProtobuf obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// The value type of DictionaryProtoData entries; whatever a stored value carried is
		/// dropped here, so it reads back as an empty object.
		/// </summary>
		private static SimpleTypeWrapObjectProtobuf Read( SimpleTypeWrapObjectProtobuf instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new SimpleTypeWrapObjectProtobuf();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( GoldBarData obj, ProtoWriter dest )
		{
		}

		private static GoldBarData Read( GoldBarData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new GoldBarData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( GroupChestSpawnPoint obj, ProtoWriter dest )
		{
		}

		private static GroupChestSpawnPoint Read( GroupChestSpawnPoint instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new GroupChestSpawnPoint();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( InstrumentForGameData obj, ProtoWriter dest )
		{
		}

		private static InstrumentForGameData Read( InstrumentForGameData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new InstrumentForGameData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( KitData obj, ProtoWriter dest )
		{
		}

		private static KitData Read( KitData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new KitData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( LeagueData obj, ProtoWriter dest )
		{
		}

		private static LeagueData Read( LeagueData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LeagueData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( LevelData obj, ProtoWriter dest )
		{
		}

		private static LevelData Read( LevelData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LevelData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				// A negative varint, ten bytes long, is skipped whole as well.
				source.SkipField();
			}
			return instance;
		}

		private static void Write( LocalizationData obj, ProtoWriter dest )
		{
		}

		private static LocalizationData Read( LocalizationData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LocalizationData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( LureData obj, ProtoWriter dest )
		{
		}

		private static LureData Read( LureData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LureData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( MapData obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// MapData's nested ModeType is a type, not a field, so there is still nothing to read.
		/// </summary>
		private static MapData Read( MapData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MapData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( MapRewardData obj, ProtoWriter dest )
		{
		}

		private static MapRewardData Read( MapRewardData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MapRewardData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( MapSettingsData obj, ProtoWriter dest )
		{
		}

		private static MapSettingsData Read( MapSettingsData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MapSettingsData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( MiniGameData obj, ProtoWriter dest )
		{
		}

		private static MiniGameData Read( MiniGameData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MiniGameData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ModeSettingsData obj, ProtoWriter dest )
		{
		}

		private static ModeSettingsData Read( ModeSettingsData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ModeSettingsData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( NeedData obj, ProtoWriter dest )
		{
		}

		private static NeedData Read( NeedData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new NeedData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( NPCData obj, ProtoWriter dest )
		{
		}

		private static NPCData Read( NPCData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new NPCData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( PixelMonData obj, ProtoWriter dest )
		{
		}

		private static PixelMonData Read( PixelMonData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new PixelMonData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( PixelmonLevelData obj, ProtoWriter dest )
		{
		}

		private static PixelmonLevelData Read( PixelmonLevelData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new PixelmonLevelData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( PotionData obj, ProtoWriter dest )
		{
		}

		private static PotionData Read( PotionData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new PotionData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( SettingsData obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// SettingsData is shared by PlayerParamsSettingsStorageData entries through
		/// KeyValuePair&lt;int, SettingsData&gt;.
		/// </summary>
		private static SettingsData Read( SettingsData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new SettingsData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ShopBlockData obj, ProtoWriter dest )
		{
		}

		private static ShopBlockData Read( ShopBlockData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ShopBlockData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( ShopData obj, ProtoWriter dest )
		{
		}

		private static ShopData Read( ShopData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ShopData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( SkillData obj, ProtoWriter dest )
		{
		}

		private static SkillData Read( SkillData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new SkillData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( SkinData obj, ProtoWriter dest )
		{
		}

		private static SkinData Read( SkinData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new SkinData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( TrainerData obj, ProtoWriter dest )
		{
		}

		private static TrainerData Read( TrainerData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new TrainerData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( User obj, ProtoWriter dest )
		{
		}

		private static User Read( User instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new User();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserArtikul obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// UserArtikul is the value type of UserArtikulStorageData entries.
		/// </summary>
		private static UserArtikul Read( UserArtikul instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserArtikul();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserData obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// UserData, the value type of UserStorageData entries, reads as an empty object whatever
		/// fields the data holds.
		/// </summary>
		private static UserData Read( UserData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserLureData obj, ProtoWriter dest )
		{
		}

		private static UserLureData Read( UserLureData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserLureData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserPatchesData obj, ProtoWriter dest )
		{
		}

		private static UserPatchesData Read( UserPatchesData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserPatchesData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserPaymentsData obj, ProtoWriter dest )
		{
		}

		private static UserPaymentsData Read( UserPaymentsData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserPaymentsData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserSettingsData obj, ProtoWriter dest )
		{
		}

		private static UserSettingsData Read( UserSettingsData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserSettingsData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}

		private static void Write( UserSlotData obj, ProtoWriter dest )
		{
		}

		/// <summary>
		/// Last of the empty readers; like the others, it returns the caller's instance when one is
		/// given, so reading into an existing object changes nothing in it.
		/// </summary>
		private static UserSlotData Read( UserSlotData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserSlotData();
				ProtoReader.NoteObject(instance, source);
			}
			while (source.ReadFieldHeader() > 0)
			{
				source.SkipField();
			}
			return instance;
		}
	}
}
