/*
 * Converts user stats, user storage and tutorial records, several dictionary entry pairs and a few
 * enums to and from the protobuf wire format, using static Read and Write overloads on a
 * protobuf-net TypeModel subclass. Writers emit a field header and then the value, and wrap nested
 * objects and dictionary entries in length-delimited sub-items opened by StartSubItem and closed
 * by EndSubItem. Readers loop over field headers until the reader reports zero, dispatch on the
 * field number and skip numbers they don't know. Overloads pick each other by argument type, so a
 * storage entry goes through the matching pair overload, which calls the value type's own
 * overload. Class readers create their object lazily and merge into an instance passed in,
 * appending to existing collections rather than replacing them.
 */
namespace engine.data
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a UserStatsData from the current message or sub-item and returns it, creating one
        /// if the caller passed null. Fields 1 to 7 are int32 counters and fields 8 to 10 are
        /// booleans. A field absent from the input leaves that member as it was, so reading into an
        /// existing instance merges rather than resets.
        /// </summary>
        private static UserStatsData Read(UserStatsData instance, ProtoBuf.ProtoReader source)
        {
            int tag;
            // ReadFieldHeader returns the next field number, or zero at the end of the stream or
            // of the enclosing sub-item, which ends the loop. Fields may come in any order, and a
            // repeated number simply overwrites the earlier value.
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        // The instance is created on the first field rather than up front, so a
                        // caller-supplied object is reused. NoteObject registers the new object
                        // with the reader before any member is assigned. This same guard is
                        // repeated in every case, so that no branch can assign into a null
                        // instance.
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        // ReadInt32 decodes a varint. For example, the bytes 0x08 0x2A are the
                        // header for field 1 followed by 42, which sets adsShown to 42.
                        instance.adsShown = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.pokemonsCaught = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.trainersFight = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.metersWalked = source.ReadInt32();
                        continue;
                    case 5:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.fightsWin = source.ReadInt32();
                        continue;
                    case 6:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.tryPokemonsCaught = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.pokemonTrained = source.ReadInt32();
                        continue;
                    case 8:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        // Booleans arrive as varints; ReadBoolean turns zero into false and any
                        // other value into true.
                        instance.firstDeckShow = source.ReadBoolean();
                        continue;
                    case 9:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.firstShowGameMap = source.ReadBoolean();
                        continue;
                    case 10:
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        instance.firstShowTraining = source.ReadBoolean();
                        continue;
                    default:
                        // An unknown field number still creates the instance, so a message holding
                        // only unknown fields still yields an object.
                        if (instance == null) { UserStatsData __newInstance = new UserStatsData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        // SkipField consumes the value according to its wire type, so fields added
                        // by a newer writer are dropped without breaking the read of later fields.
                        source.SkipField();
                        break;
                }
            }
            // Reached for an empty message or sub-item, where the loop ran zero times. The method
            // therefore returns a non-null object in every path that completes.
            if (instance == null)
            {
                UserStatsData __newInstance = new UserStatsData(); 
                ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            return instance;
        }


        /// <summary>
        /// Writes UserStorageData as repeated field 1. Each dictionary entry becomes one
        /// length-delimited sub-item that holds the entry's key and value.
        /// </summary>
        private static void Write(UserStorageData instance, ProtoBuf.ProtoWriter target)
        {
            System.Collections.Generic.Dictionary<int, UserData> Data = instance.Data;
            // A null dictionary writes nothing at all. Reading such a message back leaves Data as
            // the freshly constructed instance has it.
            if (Data != null)
            {
                // The struct enumerator is disposed in the finally block, so an exception thrown
                // by a nested write still releases it.
                System.Collections.Generic.Dictionary<int, UserData>.Enumerator enumerator = Data.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Field 1 with the length-delimited wire type encodes as the single tag
                        // byte 0x0A and is repeated once per entry, with no count written up
                        // front.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
                        // The token marks where the sub-item's length prefix belongs; EndSubItem
                        // must receive this same token after the nested write, or the length and
                        // the stream position will not match. Null is passed as the object because
                        // the entry is a struct.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, target);
                        // Resolves to the KeyValuePair<int, UserData> overload, which writes the
                        // key as field 1 and the value as field 2 inside this sub-item.
                        Write(enumerator.Current, target);
                        ProtoBuf.ProtoWriter.EndSubItem(token, target);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds UserStorageData, adding each field-1 entry to Data. Entries are added to any
        /// dictionary the instance already holds, so reading into an existing object merges the two
        /// sets of keys.
        /// </summary>
        private static UserStorageData Read(UserStorageData instance, ProtoBuf.ProtoReader source)
        {
            int tag;
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (instance == null) { UserStorageData __newInstance = new UserStorageData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        // The existing dictionary is kept if there is one; a new one is created
                        // only when Data is null.
                        System.Collections.Generic.Dictionary<int, UserData> Data = instance.Data;
                        System.Collections.Generic.Dictionary<int, UserData> oldData = Data;
                        if (Data == null)
                        {
                            Data = new System.Collections.Generic.Dictionary<int, UserData>();
                        }
                        // The current field number is captured so that TryReadFieldHeader can
                        // consume a run of consecutive entries with the same number in one pass.
                        int fieldNumber = source.FieldNumber;
                        // A do-while is used because the outer ReadFieldHeader already consumed
                        // the first entry's header. If entries for field 1 are separated by other
                        // fields, the outer switch comes back here and adds them to the same
                        // dictionary.
                        do
                        {
                            // StartSubItem bounds the nested read to this entry's length prefix,
                            // so the pair reader's loop stops at the end of the entry instead of
                            // running into the next one.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry starts from a default pair, so an entry with no key field
                            // gets key 0 and one with no value field gets a null value.
                            System.Collections.Generic.KeyValuePair<int, UserData> entry = Read(default(System.Collections.Generic.KeyValuePair<int, UserData>), source);
                            // The entry is then added through ICollection.Add, which throws on a
                            // key already present. For example, two entries that both omit the key
                            // both map to 0, and the second one fails the whole read.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, UserData>>)Data).Add(entry);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // The property is assigned only when a new dictionary was created; an
                        // existing dictionary was filled in place and needs no reassignment.
                        if (oldData != Data)
                        {
                            instance.Data = Data;
                        }
                        continue;
                    default:
                        if (instance == null) { UserStorageData __newInstance = new UserStorageData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        source.SkipField();
                        break;
                }
            }
            if (instance == null)
            {
                UserStorageData __newInstance = new UserStorageData(); 
                ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            return instance;
        }


        /// <summary>
        /// Writes UserTutorialData. Step names go out as repeated field 1 strings, followed by
        /// three boolean flags as fields 2, 3 and 4.
        /// </summary>
        private static void Write(UserTutorialData instance, ProtoBuf.ProtoWriter target)
        {
            System.Collections.Generic.List<string> completeSteps = instance.completeSteps;
            if (completeSteps != null)
            {
                System.Collections.Generic.List<string>.Enumerator enumerator = completeSteps.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Each step is a separate field-1 string in list order. A null list writes
                        // no field 1, while an empty list also writes nothing, so the two cannot
                        // be told apart on read.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
                        ProtoBuf.ProtoWriter.WriteString(enumerator.Current, target);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // The booleans are written unconditionally, even when false. A false isAstralTwinUsed,
            // for example, still costs two bytes: the header 0x10 and the value 0x00.
            bool isAstralTwinUsed = instance.isAstralTwinUsed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
            ProtoBuf.ProtoWriter.WriteBoolean(isAstralTwinUsed, target);
            bool isTrainedMon = instance.isTrainedMon;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, target);
            ProtoBuf.ProtoWriter.WriteBoolean(isTrainedMon, target);
            bool isAstralTwinComplete = instance.isAstralTwinComplete;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, target);
            ProtoBuf.ProtoWriter.WriteBoolean(isAstralTwinComplete, target);
        }


        /// <summary>
        /// Fills a UserTutorialData. Step names are appended to any list already present, and each
        /// flag is overwritten only when its field is present.
        /// </summary>
        private static UserTutorialData Read(UserTutorialData instance, ProtoBuf.ProtoReader source)
        {
            int tag;
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (instance == null) { UserTutorialData __newInstance = new UserTutorialData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        // The existing list is reused, so reading into an instance that already
                        // holds steps adds the stored steps after them rather than replacing them.
                        // Duplicate names are kept.
                        System.Collections.Generic.List<string> completeSteps = instance.completeSteps;
                        System.Collections.Generic.List<string> oldSteps = completeSteps;
                        if (completeSteps == null)
                        {
                            completeSteps = new System.Collections.Generic.List<string>();
                        }
                        int fieldNumber = source.FieldNumber;
                        // The first string's header was already read by the outer loop.
                        // TryReadFieldHeader then pulls in the following field-1 strings one by
                        // one until a different field number or the end of input appears.
                        do
                        {
                            // Strings are appended in wire order, so the list keeps the order in
                            // which the writer emitted it.
                            completeSteps.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // Assignment happens only when a new list was created, so an existing list
                        // is left as the same object.
                        if (oldSteps != completeSteps)
                        {
                            instance.completeSteps = completeSteps;
                        }
                        continue;
                    case 2:
                        if (instance == null) { UserTutorialData __newInstance = new UserTutorialData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        // Each flag field replaces the current value; if a flag appears more than
                        // once, its last occurrence wins.
                        bool isAstralTwinUsed = source.ReadBoolean();
                        instance.isAstralTwinUsed = isAstralTwinUsed;
                        continue;
                    case 3:
                        if (instance == null) { UserTutorialData __newInstance = new UserTutorialData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        bool isTrainedMon = source.ReadBoolean();
                        instance.isTrainedMon = isTrainedMon;
                        continue;
                    case 4:
                        if (instance == null) { UserTutorialData __newInstance = new UserTutorialData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        bool isAstralTwinComplete = source.ReadBoolean();
                        instance.isAstralTwinComplete = isAstralTwinComplete;
                        continue;
                    default:
                        if (instance == null) { UserTutorialData __newInstance = new UserTutorialData(); ProtoBuf.ProtoReader.NoteObject(__newInstance, source); instance = __newInstance; }
                        source.SkipField();
                        break;
                }
            }
            if (instance == null)
            {
                UserTutorialData __newInstance = new UserTutorialData(); 
                ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            return instance;
        }

        #region Other types
        /// <summary>
        /// Writes one dictionary entry inside a sub-item already opened by the caller. The int key
        /// goes in field 1 and the AppodealNetworkData value in field 2.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, AppodealNetworkData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The key is written unconditionally, even when it is 0. A negative key goes out as a
            // ten-byte varint, because WriteInt32 sign-extends negative values.
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            AppodealNetworkData value = kvp.Value;
            // A null value ends the entry after the key. On read, the value then stays as the pair
            // started, which is null for a default pair.
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // Unlike the dictionary-level sub-item, the value object itself is passed to
            // StartSubItem here.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads one int-keyed entry up to the end of the sub-item that the caller opened. Missing
        /// fields keep the key and value of the incoming pair.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, AppodealNetworkData> Read(System.Collections.Generic.KeyValuePair<int, AppodealNetworkData> kvp, ProtoBuf.ProtoReader source)
        {
            int key = kvp.Key;
            AppodealNetworkData value = kvp.Value;
            int field;
            // The loop ends when ReadFieldHeader returns zero at the sub-item's end. Unknown field
            // numbers inside the entry are skipped.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        key = source.ReadInt32();
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current value is passed in, so a second field 2 in the same entry
                        // merges into the object produced by the first one.
                        AppodealNetworkData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result keeps the previous value instead of erasing it.
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            // A new pair is built because KeyValuePair's key and value cannot be set after
            // construction.
            kvp = new System.Collections.Generic.KeyValuePair<int, AppodealNetworkData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes an ArtikulType as field 1 followed by its wire number. The numbers come from this
        /// switch, not from the enum's declared values, so reordering the enum does not change the
        /// format, but a new member needs a case here and in the matching Read.
        /// </summary>
        private static void Write(ArtikulType value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The mapping runs in declaration order from Trainer1 = 0 to Astral = 7; for example,
            // Boss is written as the varint 6.
            switch (value)
            {
                case ArtikulType.Trainer1:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case ArtikulType.Trainer2:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case ArtikulType.Trainer3:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case ArtikulType.Pokemon1:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case ArtikulType.Pokemon2:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case ArtikulType.Pokemon3:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case ArtikulType.Boss:
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case ArtikulType.Astral:
                    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                default:
                    // Any value outside the eight cases, such as an integer cast to the enum, is
                    // passed to ThrowEnumException instead of being written.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Turns the int32 at the current position back into an ArtikulType, using the same mapping
        /// as the writer.
        /// </summary>
        private static ArtikulType Read(ArtikulType value, ProtoBuf.ProtoReader source)
        {
            ArtikulType result = default;
            // Only the value is read here; this method consumes no field header.
            int rawValue = source.ReadInt32();
            switch (rawValue)
            {
                case 0:
                    result = ArtikulType.Trainer1;
                    break;
                case 1:
                    result = ArtikulType.Trainer2;
                    break;
                case 2:
                    result = ArtikulType.Trainer3;
                    break;
                case 3:
                    result = ArtikulType.Pokemon1;
                    break;
                case 4:
                    result = ArtikulType.Pokemon2;
                    break;
                case 5:
                    result = ArtikulType.Pokemon3;
                    break;
                case 6:
                    result = ArtikulType.Boss;
                    break;
                case 7:
                    result = ArtikulType.Astral;
                    break;
                default:
                    // A number outside 0 to 7 is reported through ThrowEnumException, naming the
                    // enum type and the raw value.
                    source.ThrowEnumException(typeof(ArtikulType), rawValue);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a skill entry whose key is a SkillId enum rather than an int. The key is mapped
        /// inline to 0, 1 or 2, and the SkillData value goes in a field-2 sub-item.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<SkillId, SkillData> kvp, ProtoBuf.ProtoWriter dest)
        {
            SkillId key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The wire numbers come from this switch: None 0, Kit 1, Instrument 2. For example,
            // Instrument becomes the header 0x08 followed by 0x02.
            switch (key)
            {
                case SkillId.None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case SkillId.Kit:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case SkillId.Instrument:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, key);
                    break;
            }
            // With a null value only the key field is written, and a reader leaves the value as
            // its starting pair had it.
            SkillData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads a SkillId-keyed entry, decoding the key with the same inline mapping the writer
        /// uses and merging field 2 into the current value.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<SkillId, SkillData> Read(System.Collections.Generic.KeyValuePair<SkillId, SkillData> kvp, ProtoBuf.ProtoReader source)
        {
            SkillId key = kvp.Key;
            SkillData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // readKey starts at the enum default and is set only by a matching case
                        // before it replaces the key.
                        SkillId readKey = default;
                        int skillIdValue = source.ReadInt32();
                        switch (skillIdValue)
                        {
                            case 0:
                                readKey = SkillId.None;
                                break;
                            case 1:
                                readKey = SkillId.Kit;
                                break;
                            case 2:
                                readKey = SkillId.Instrument;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SkillId), skillIdValue);
                                break;
                        }
                        // A later field 1 in the same entry replaces the key read earlier.
                        key = readKey;
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The value read so far is passed in, so repeated field-2 sub-items
                        // accumulate into one SkillData.
                        SkillData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<SkillId, SkillData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Same layout as the other int-keyed entries: key in field 1, and an ArtikulData value in
        /// a field-2 sub-item that is skipped when the value is null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, ArtikulData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            ArtikulData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads an ArtikulData entry. Missing fields keep the incoming pair's key and value, and a
        /// null result from the value reader keeps the previous value.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, ArtikulData> Read(System.Collections.Generic.KeyValuePair<int, ArtikulData> kvp, ProtoBuf.ProtoReader source)
        {
            int key = kvp.Key;
            ArtikulData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        key = source.ReadInt32();
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        ArtikulData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<int, ArtikulData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes an entry that maps an int key to AstralTwinData, with the key in field 1 and the
        /// value in a field-2 sub-item when the value is not null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, AstralTwinData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            AstralTwinData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads an AstralTwinData entry in the same way as the other int-keyed readers; a value
        /// field that yields null leaves the value unchanged.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, AstralTwinData> Read(System.Collections.Generic.KeyValuePair<int, AstralTwinData> kvp, ProtoBuf.ProtoReader source)
        {
            int key = kvp.Key;
            AstralTwinData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        key = source.ReadInt32();
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        AstralTwinData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<int, AstralTwinData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes an entry that maps an int key to BaitData. The key is written even when it is 0,
        /// and the value only when it is not null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, BaitData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            BaitData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads a BaitData entry, starting from the incoming pair so that any field not present
        /// keeps its current value.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, BaitData> Read(System.Collections.Generic.KeyValuePair<int, BaitData> kvp, ProtoBuf.ProtoReader source)
        {
            int key = kvp.Key;
            BaitData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        key = source.ReadInt32();
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        BaitData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<int, BaitData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes a MoneyType as field 1 with SoftMoney 0, HardMoney 1 and Artikul 2. These numbers
        /// are fixed by the switch, so changing them breaks existing data.
        /// </summary>
        private static void Write(MoneyType value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case MoneyType.SoftMoney:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case MoneyType.HardMoney:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case MoneyType.Artikul:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Turns the raw int32 at the current position back into a MoneyType; numbers other than 0,
        /// 1 and 2 go to ThrowEnumException.
        /// </summary>
        private static MoneyType Read(MoneyType value, ProtoBuf.ProtoReader source)
        {
            MoneyType result = default;
            int rawValue = source.ReadInt32();
            switch (rawValue)
            {
                case 0:
                    result = MoneyType.SoftMoney;
                    break;
                case 1:
                    result = MoneyType.HardMoney;
                    break;
                case 2:
                    result = MoneyType.Artikul;
                    break;
                default:
                    source.ThrowEnumException(typeof(MoneyType), rawValue);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Like the other string-keyed pairs, a null key writes no field 1, and when read back the
        /// key stays as the pair started, which is null for a default pair.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<string, BankData> kvp, ProtoBuf.ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(key, dest);
            }
            BankData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads a string-keyed bank entry. Both fields are optional, and each one replaces the
        /// pair's current key or value only when it reads as non-null.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<string, BankData> Read(System.Collections.Generic.KeyValuePair<string, BankData> kvp, ProtoBuf.ProtoReader source)
        {
            string key = kvp.Key;
            BankData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The key is read as a length-delimited string. A null result leaves the
                        // key as it was, and a later field 1 replaces an earlier one.
                        string readKey = source.ReadString();
                        if (readKey == null)
                        {
                            break;
                        }
                        key = readKey;
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing BankData is passed in so that a repeated field 2 merges
                        // into the same object.
                        BankData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<string, BankData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes a BonusItemType as field 1: Money 0, Energy 1, Hats 2, HardMoney 3, Bait 4,
        /// Artikul 5. For example, Bait goes out as the header 0x08 followed by 0x04.
        /// </summary>
        private static void Write(BonusItemType value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case BonusItemType.Money:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case BonusItemType.Energy:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case BonusItemType.Hats:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case BonusItemType.HardMoney:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case BonusItemType.Bait:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case BonusItemType.Artikul:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                default:
                    // Values outside these six cases are passed to ThrowEnumException instead of
                    // being written as their underlying integer.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Maps the raw int32 back to a BonusItemType with the same table the writer uses, so the
        /// two switches must change together.
        /// </summary>
        private static BonusItemType Read(BonusItemType value, ProtoBuf.ProtoReader source)
        {
            BonusItemType result = default;
            int rawValue = source.ReadInt32();
            switch (rawValue)
            {
                case 0:
                    result = BonusItemType.Money;
                    break;
                case 1:
                    result = BonusItemType.Energy;
                    break;
                case 2:
                    result = BonusItemType.Hats;
                    break;
                case 3:
                    result = BonusItemType.HardMoney;
                    break;
                case 4:
                    result = BonusItemType.Bait;
                    break;
                case 5:
                    result = BonusItemType.Artikul;
                    break;
                default:
                    source.ThrowEnumException(typeof(BonusItemType), rawValue);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a map-bonus entry: the int key in field 1, then the BonusOnMapData value in a
        /// field-2 sub-item when the value is not null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, BonusOnMapData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            BonusOnMapData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads a BonusOnMapData entry, keeping the incoming key or value for any field the entry
        /// omits.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, BonusOnMapData> Read(System.Collections.Generic.KeyValuePair<int, BonusOnMapData> kvp, ProtoBuf.ProtoReader source)
        {
            int key = kvp.Key;
            BonusOnMapData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        key = source.ReadInt32();
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        BonusOnMapData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<int, BonusOnMapData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes a BonusData entry with the same two-field layout as the other int-keyed pairs.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, BonusData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            BonusData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Reads a BonusData entry. The value reader receives the current value, and a null result
        /// does not overwrite it.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, BonusData> Read(System.Collections.Generic.KeyValuePair<int, BonusData> kvp, ProtoBuf.ProtoReader source)
        {
            int key = kvp.Key;
            BonusData value = kvp.Value;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        key = source.ReadInt32();
                        break;
                    case 2:
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        BonusData readValue = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (readValue == null)
                        {
                            break;
                        }
                        value = readValue;
                        break;
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new System.Collections.Generic.KeyValuePair<int, BonusData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes a catch-chance entry: the int key in field 1, followed by the
        /// CatchChanceModifierData in a field-2 sub-item only when it is not null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, CatchChanceModifierData> kvp, ProtoBuf.ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(key, dest);
            CatchChanceModifierData value = kvp.Value;
            if (value == null)
            {
                return;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
#endregion
    }
}
