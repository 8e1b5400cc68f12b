namespace engine.data
{
   
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Rebuilds a KeyValuePair&lt;int, UserPaymentsData&gt; from one map-entry message. Field 1
        /// is the integer key and field 2 is the value as a nested message. Reading starts from
        /// obj's key and value, so a field missing from the stream keeps what obj held. For
        /// example, if the stream carries only field 1 with 7, the result is (7, obj.Value).
        /// KeyValuePair is immutable, so the parts are gathered in locals and a new pair is built
        /// at the end.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData> Read(global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData> obj, ProtoBuf.ProtoReader reader)
        {
            // These locals are seeded from obj, so missing fields fall back to the incoming pair
            // rather than to type defaults.
            int key = obj.Key;
            global::UserPaymentsData value = obj.Value;
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Any positive number is a field number to dispatch on.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Field 1 is read as a 32-bit integer. If it appears more than once, the last
                    // occurrence wins, because each read overwrites key.
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    // Field 2 holds the value as a length-prefixed nested message.
                    case 2:
                        {
                            // StartSubItem limits the reader to the value's bytes. The token it
                            // returns must go to EndSubItem after the nested Read, so the reader
                            // resumes at the next field of this entry. Without that call, the
                            // reader would stay bounded inside the value.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The current value is passed in, so the UserPaymentsData overload of
                            // Read can fill an existing instance instead of starting from nothing.
                            global::UserPaymentsData readValue = Read(value, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // A null result leaves the previous value in place, so a pair seeded
                            // with a value keeps it.
                            if (readValue != null)
                                value = readValue;
                            break;
                        }
                    // Field numbers other than 1 and 2 are skipped, so entries carrying extra
                    // fields can still be read.
                    default:
                        reader.SkipField();
                        break;
                }
            }
            // The key and value are read independently, so they are combined only once the loop
            // has consumed the whole entry.
            obj = new global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData>(key, value);
            return obj;
        }
        /// <summary>
        /// Writes a JoisticPosition as field 1 with varint wire type. Only Right and Left are
        /// accepted. Any other value, such as an arbitrary integer cast to the enum, reaches
        /// ThrowEnumException.
        /// </summary>
        private static void Write(global::JoisticPosition obj, ProtoBuf.ProtoWriter writer)
        {
            // The header is emitted before the value is checked, so when the value is rejected the
            // header is already in the writer.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if (obj==global::JoisticPosition.Right)
            {
                // The number stored is the enum member's own integer value, so renumbering a
                // member changes what existing data decodes to.
                ProtoBuf.ProtoWriter.WriteInt32((int)global::JoisticPosition.Right, writer);
            }
            else if (obj==global::JoisticPosition.Left)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)global::JoisticPosition.Left, writer);
            }
            else
            {
                // ThrowEnumException throws, so no value follows the header for an unrecognized
                // member.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
            }
        }
        /// <summary>
        /// Reads a JoisticPosition from a single integer. The caller has already consumed the field
        /// header, so there is no header loop here. The obj argument is not consulted; the result
        /// comes only from the stream.
        /// </summary>
        private static global::JoisticPosition Read(global::JoisticPosition obj, ProtoBuf.ProtoReader reader)
        {
            // The default is overwritten by whichever branch matches. An unmatched number throws
            // before this default could be returned.
            global::JoisticPosition result = default(global::JoisticPosition);
            // The accepted numbers are exactly those Write emits, so writing Right or Left and
            // reading it back gives the same member.
            int num = reader.ReadInt32();
            if (num == (int)global::JoisticPosition.Right)
                result = global::JoisticPosition.Right;
            else if (num == (int)global::JoisticPosition.Left)
                result = global::JoisticPosition.Left;
            else
                reader.ThrowEnumException(typeof(global::JoisticPosition), num);
            // Reached only after Right or Left has matched.
            return result;
        }
        /// <summary>
        /// Writes one entry of a map keyed by int with UserData values. The key goes in field 1 and
        /// the optional value in field 2 as a nested message. The Read overload that follows parses
        /// this same layout.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::UserData> obj, ProtoBuf.ProtoWriter writer)
        {
            // The key is copied out first because it is written before the value, matching the
            // field order the reader tolerates in any order.
            int key = obj.Key;
            // The key is always written, even when it is 0, so every written entry carries an
            // explicit key.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(key, writer);

            global::UserData value = obj.Value;
            // A null value produces no field 2. For example, (5, null) is written as field 1 only,
            // and reading it back yields key 5 with whatever value the reader was seeded with.
            if (value != null)
            {
                // WireType.String marks field 2 as length-delimited, which is the form the reader
                // expects before it calls StartSubItem.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem prepares the length prefix, and EndSubItem completes it once the
                // nested Write has finished. The token ties the two calls together, so they must
                // stay paired around the nested Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads one UserData map entry with the same layout as the UserPaymentsData entry reader.
        /// Field 1 is the int key and field 2 is a nested UserData. Unknown fields are skipped, and
        /// absent fields keep obj's key or value.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::UserData> Read(global::System.Collections.Generic.KeyValuePair<int, global::UserData> obj, ProtoBuf.ProtoReader reader)
        {
            int key = obj.Key;
            global::UserData value = obj.Value;
            int num;
            // The loop runs until ReadFieldHeader returns 0 at the end of this entry's bytes.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // A repeated key field overwrites the earlier one.
                        key = reader.ReadInt32();
                        break;
                    case 2:
                        {
                            // The token from StartSubItem must reach EndSubItem below, or the
                            // reader stays bounded inside the UserData bytes.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::UserData readValue = Read(value, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // A null result keeps the value seeded from obj, mirroring the writer,
                            // which omits field 2 for a null value.
                            if (readValue != null)
                                value = readValue;
                            break;
                        }
                    default:
                        // Skipping keeps the reader aligned on the next field header when the
                        // entry has fields this reader does not know.
                        reader.SkipField();
                        break;
                }
            }
            // A fresh pair is built because KeyValuePair's members cannot be assigned after
            // construction.
            obj = new global::System.Collections.Generic.KeyValuePair<int, global::UserData>(key, value);
            return obj;
        }
        /// <summary>
        /// Writes a SkillId as field 1 varint. Three members are accepted: None, Kit and
        /// Instrument. Any other value throws after the header has been written.
        /// </summary>
        private static void Write(global::SkillId obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if (obj==global::SkillId.None)
            {
                // None is written explicitly with its integer value, so this member still produces
                // a field.
                ProtoBuf.ProtoWriter.WriteInt32((int)global::SkillId.None, writer);
            }
            else if (obj==global::SkillId.Kit)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)global::SkillId.Kit, writer);
            }
            else if (obj==global::SkillId.Instrument)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)global::SkillId.Instrument, writer);
            }
            else
            {
                // Unrecognized values throw here, the same way as the JoisticPosition writer.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
            }
        }
        /// <summary>
        /// Reads a SkillId from one integer, mirroring the SkillId Write. The field header has
        /// already been read by the caller, and obj is not used.
        /// </summary>
        private static global::SkillId Read(global::SkillId obj, ProtoBuf.ProtoReader reader)
        {
            global::SkillId result = default(global::SkillId);
            // The number is compared against each accepted member in turn. A number outside the
            // three accepted values throws.
            int num = reader.ReadInt32();
            if (num == (int)global::SkillId.None)
                result = global::SkillId.None;
            else if (num == (int)global::SkillId.Kit)
                result = global::SkillId.Kit;
            else if (num == (int)global::SkillId.Instrument)
                result = global::SkillId.Instrument;
            else
                reader.ThrowEnumException(typeof(global::SkillId), num);
            // Reached only after one of the three members has matched.
            return result;
        }

        /// <summary>
        /// Finds the numeric key for a CLR type by looking it up in knownTypes. The key it returns
        /// is the number Serialize switches on, so an entry in knownTypes needs a matching case
        /// there.
        /// </summary>
        protected override int GetKeyImpl(global::System.Type type)
        {
            int result;
            // The lookup matches the exact Type object, so a derived type missing from knownTypes
            // is not resolved through its base.
            if (knownTypes.TryGetValue(type, out result))
                return result;
            // Every type not found in knownTypes gets -1.
            return -1;
        }

        /// <summary>
        /// Returning false tells the base TypeModel not to include DateTimeKind when DateTime
        /// values are written.
        /// </summary>
        protected  override bool SerializeDateTimeKind()
        {
            return false;
        }

        /// <summary>
        /// Dispatches on the type key to the matching typed Write overload, casting value to the
        /// type that key stands for. Each case casts and writes a single object.
        /// </summary>
        protected  override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
        {
            // There is no default branch, so a key with no case writes nothing and returns
            // normally.
            switch(key)
            {
                // Cases run from key 0 upward with one type per key. Each cast assumes the runtime
                // type of value matches its key; a mismatch fails at the cast with an
                // InvalidCastException.
                case 0:
                    Write((global::AppodealNetworkData)value, dest);
                    break;
                case 1:
                    Write((global::AppodealNetworkStorageData)value, dest);
                    break;
                case 2:
                    Write((global::ArtikulData)value, dest);
                    break;
                case 3:
                    Write((global::ArtikulStorageData)value, dest);
                    break;
                case 4:
                    Write((global::AstralTwinData)value, dest);
                    break;
                case 5:
                    Write((global::AstralTwinStorageData)value, dest);
                    break;
                case 6:
                    Write((global::BaitData)value, dest);
                    break;
                case 7:
                    Write((global::BaitStorageData)value, dest);
                    break;
                case 8:
                    Write((global::BankData)value, dest);
                    break;
                case 9:
                    Write((global::BankStorageData)value, dest);
                    break;
                case 10:
                    Write((global::BonusData)value, dest);
                    break;
                case 11:
                    Write((global::BonusItemData)value, dest);
                    break;
                case 12:
                    Write((global::BonusOnMapData)value, dest);
                    break;
                case 13:
                    Write((global::BonusOnMapStorageData)value, dest);
                    break;
                case 14:
                    Write((global::BonusStorageData)value, dest);
                    break;
                case 15:
                    Write((global::CatchChanceModifierData)value, dest);
                    break;
                case 16:
                    Write((global::CatchChanceModifierStorageData)value, dest);
                    break;
                case 17:
                    Write((global::ChestBuyStorageData)value, dest);
                    break;
                case 18:
                    Write((global::ChestOnMapData)value, dest);
                    break;
                case 19:
                    Write((global::ChestOnMapStorageData)value, dest);
                    break;
                case 20:
                    Write((global::ChestSpawnData)value, dest);
                    break;
                case 21:
                    Write((global::ChestSpawnPoint)value, dest);
                    break;
                case 22:
                    Write((global::CritElementType)value, dest);
                    break;
                case 23:
                    Write((global::CubeData)value, dest);
                    break;
                case 24:
                    Write((global::CubeStorageData)value, dest);
                    break;
                case 25:
                    Write((global::ElementTypeData)value, dest);
                    break;
                case 26:
                    Write((global::ElementTypeStorageData)value, dest);
                    break;
                case 27:
                    // DataScheme and the three types after it are named without global::, so the
                    // compiler looks them up starting from the engine.data namespace.
                    Write((DataScheme)value, dest);
                    break;
                case 28:
                    Write((DataSchemeFileInfo)value, dest);
                    break;
                case 29:
                    Write((DictionaryProtoData)value, dest);
                    break;
                case 30:
                    Write((SimpleTypeWrapObjectProtobuf)value, dest);
                    break;
                case 31:
                    Write((global::GoldBarData)value, dest);
                    break;
                case 32:
                    Write((global::GroupChestSpawnPoint)value, dest);
                    break;
                case 33:
                    Write((global::InstrumentForGameData)value, dest);
                    break;
                case 34:
                    Write((global::InstrumentForGameStorageData)value, dest);
                    break;
                case 35:
                    Write((global::KitData)value, dest);
                    break;
                case 36:
                    Write((global::KitStorageData)value, dest);
                    break;
                case 37:
                    Write((global::LeagueData)value, dest);
                    break;
                case 38:
                    Write((global::LeagueStorageData)value, dest);
                    break;
                case 39:
                    Write((global::LevelData)value, dest);
                    break;
                case 40:
                    Write((global::LevelStorageData)value, dest);
                    break;
                case 41:
                    Write((global::LocalizationData)value, dest);
                    break;
                case 42:
                    Write((global::LocalizationStorageData)value, dest);
                    break;
                case 43:
                    Write((global::LureData)value, dest);
                    break;
                case 44:
                    Write((global::LureStorageData)value, dest);
                    break;
                case 45:
                    Write((global::MapData)value, dest);
                    break;
                case 46:
                    Write((global::MapRewardData)value, dest);
                    break;
                case 47:
                    Write((global::MapRewardStorageData)value, dest);
                    break;
                case 48:
                    Write((global::MapSettingsData)value, dest);
                    break;
                case 49:
                    Write((global::MapSettingsStorageData)value, dest);
                    break;
                case 50:
                    Write((global::MapStorageData)value, dest);
                    break;
                case 51:
                    Write((global::MiniGameData)value, dest);
                    break;
                case 52:
                    Write((global::MiniGameStorageData)value, dest);
                    break;
                case 53:
                    Write((global::ModeSettingsData)value, dest);
                    break;
                case 54:
                    Write((global::ModeSettingsStorageData)value, dest);
                    break;
                case 55:
                    Write((global::NeedData)value, dest);
                    break;
                case 56:
                    Write((global::NPCData)value, dest);
                    break;
                case 57:
                    Write((global::NPCDataStorageData)value, dest);
                    break;
                case 58:
                    Write((global::PixelMonData)value, dest);
                    break;
                case 59:
                    Write((global::PixelmonLevelData)value, dest);
                    break;
                case 60:
                    Write((global::PixelMonStorageData)value, dest);
                    break;
                case 61:
                    Write((global::PlayerParamsSettingsStorageData)value, dest);
                    break;
                case 62:
                    Write((global::PotionData)value, dest);
                    break;
                case 63:
                    Write((global::PotionStorageData)value, dest);
                    break;
                case 64:
                    Write((global::SettingsData)value, dest);
                    break;
                case 65:
                    Write((global::ShopBlockData)value, dest);
                    break;
                case 66:
                    Write((global::ShopBlockStorageData)value, dest);
                    break;
                case 67:
                    Write((global::ShopData)value, dest);
                    break;
                case 68:
                    Write((global::ShopStorageData)value, dest);
                    break;
                case 69:
                    Write((global::SkillData)value, dest);
                    break;
                case 70:
                    Write((global::SkinData)value, dest);
                    break;
                case 71:
                    Write((global::SkinStorageData)value, dest);
                    break;
                case 72:
                    Write((global::TrainerData)value, dest);
                    break;
                case 73:
                    Write((global::TraineStorageData)value, dest);
                    break;
                case 74:
                    Write((global::User)value, dest);
                    break;
                case 75:
                    Write((global::UserArtikul)value, dest);
                    break;
                case 76:
                    Write((global::UserArtikulStorageData)value, dest);
                    break;
                case 77:
                    Write((global::UserData)value, dest);
                    break;
                case 78:
                    Write((global::UserLureData)value, dest);
                    break;
                case 79:
                    Write((global::UserLureStorageData)value, dest);
                    break;
                case 80:
                    Write((global::UserPatchesData)value, dest);
                    break;
                case 81:
                    Write((global::UserPatchesStorageData)value, dest);
                    break;
                case 82:
                    Write((global::UserPaymentsData)value, dest);
                    break;
                case 83:
                    Write((global::UserPaymentsStorageData)value, dest);
                    break;
                case 84:
                    Write((global::UserSettingsData)value, dest);
                    break;
                case 85:
                    Write((global::UserSlotData)value, dest);
                    break;
                case 86:
                    Write((global::UserStatsData)value, dest);
                    break;
                case 87:
                    Write((global::UserStorageData)value, dest);
                    break;
                case 88:
                    Write((global::UserTutorialData)value, dest);
                    break;
                case 89:
                    // From key 89 on, KeyValuePair cases write single dictionary entries. The enum
                    // cases between them write lone enum values.
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::AppodealNetworkData>)value, dest);
                    break;
                case 90:
                    Write((global::ArtikulType)value, dest);
                    break;
                case 91:
                    Write((global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData>)value, dest);
                    break;
                case 92:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ArtikulData>)value, dest);
                    break;
                case 93:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::AstralTwinData>)value, dest);
                    break;
                case 94:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::BaitData>)value, dest);
                    break;
                case 95:
                    Write((global::MoneyType)value, dest);
                    break;
                case 96:
                    // This entry, like keys 106, 112 and 113, has a string key instead of an int.
                    Write((global::System.Collections.Generic.KeyValuePair<string, global::BankData>)value, dest);
                    break;
                case 97:
                    Write((global::BonusItemType)value, dest);
                    break;
                case 98:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::BonusOnMapData>)value, dest);
                    break;
                case 99:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::BonusData>)value, dest);
                    break;
                case 100:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::CatchChanceModifierData>)value, dest);
                    break;
                case 101:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ChestSpawnData>)value, dest);
                    break;
                case 102:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ChestOnMapData>)value, dest);
                    break;
                case 103:
                    Write((global::ElementType)value, dest);
                    break;
                case 104:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::CubeData>)value, dest);
                    break;
                case 105:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ElementTypeData>)value, dest);
                    break;
                case 106:
                    Write((global::System.Collections.Generic.KeyValuePair<string, SimpleTypeWrapObjectProtobuf>)value, dest);
                    break;
                case 107:
                    Write((global::InstrumentForGameType)value, dest);
                    break;
                case 108:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::InstrumentForGameData>)value, dest);
                    break;
                case 109:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::KitData>)value, dest);
                    break;
                case 110:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::LeagueData>)value, dest);
                    break;
                case 111:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::LevelData>)value, dest);
                    break;
                case 112:
                    Write((global::System.Collections.Generic.KeyValuePair<string, string>)value, dest);
                    break;
                case 113:
                    Write((global::System.Collections.Generic.KeyValuePair<string, global::LocalizationData>)value, dest);
                    break;
                case 114:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::LureData>)value, dest);
                    break;
                case 115:
                    Write((global::MapData.ModeType)value, dest);
                    break;
                case 116:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::MapRewardData>)value, dest);
                    break;
                case 117:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::MapSettingsData>)value, dest);
                    break;
                case 118:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::MapData>)value, dest);
                    break;
                case 119:
                    Write((global::MiniGameType)value, dest);
                    break;
                case 120:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::MiniGameData>)value, dest);
                    break;
                case 121:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ModeSettingsData>)value, dest);
                    break;
                case 122:
                    Write((global::NeedTypes)value, dest);
                    break;
                case 123:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::NPCData>)value, dest);
                    break;
                case 124:
                    Write((global::RarityType)value, dest);
                    break;
                case 125:
                    Write((global::PixelmonAbility)value, dest);
                    break;
                case 126:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::PixelMonData>)value, dest);
                    break;
                case 127:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::SettingsData>)value, dest);
                    break;
                case 128:
                    Write((global::PotionType)value, dest);
                    break;
                case 129:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::PotionData>)value, dest);
                    break;
                case 130:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ShopBlockData>)value, dest);
                    break;
                case 131:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::ShopData>)value, dest);
                    break;
                case 132:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::SkinData>)value, dest);
                    break;
                case 133:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::TrainerData>)value, dest);
                    break;
                case 134:
                    // Key 134 reverses the usual layout: MoneyType is the key and int is the
                    // value.
                    Write((global::System.Collections.Generic.KeyValuePair<global::MoneyType, int>)value, dest);
                    break;
                case 135:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul>)value, dest);
                    break;
                case 136:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::UserLureData>)value, dest);
                    break;
                case 137:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::UserPatchesData>)value, dest);
                    break;
                case 138:
                    // Key 138 writes the pair type that the first Read overload in this class
                    // parses.
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData>)value, dest);
                    break;
                case 139:
                    // Keys 139, 140 and 141 dispatch to the JoisticPosition, UserData-entry and
                    // SkillId writers defined above.
                    Write((global::JoisticPosition)value, dest);
                    break;
                case 140:
                    Write((global::System.Collections.Generic.KeyValuePair<int, global::UserData>)value, dest);
                    break;
                case 141:
                    // Enum and KeyValuePair values arrive boxed, so these casts unbox them. A null
                    // value here throws at the cast instead of writing anything.
                    Write((global::SkillId)value, dest);
                    break;
            }
        }

    }
}
