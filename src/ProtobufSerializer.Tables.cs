/*
 * Reads and writes the engine's storage tables in protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each table is a wrapper whose Data dictionary maps int or string
 * keys to records, and each has a Write and Read overload pair chosen by static type. Write sends
 * every entry as a length-delimited sub-message and passes the entry to the KeyValuePair overload
 * for that key and value type. Read walks field headers, opens each sub-message, gets a pair back
 * from the matching KeyValuePair reader and adds it to the table's dictionary. Both sides must
 * agree on field 1 and on the sub-message framing.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data {
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Each table writes its entries as a repeated field 1, as UserStorageData does: a null Data
		/// writes nothing, and Read adds to the dictionary the instance holds, so a key read twice
		/// throws ArgumentException.
		/// </summary>
		private static void Write( AppodealNetworkStorageData obj, ProtoWriter dest )
		{
			// obj itself is dereferenced without a check, so passing a null table throws
			// NullReferenceException; only Data may be null.
			if (obj.Data == null)
			{
				return;
			}
			// Entries go out in the dictionary's enumeration order, and Read rebuilds by key, so
			// the order has no meaning. An empty dictionary loops zero times and, like a null one,
			// emits no bytes, so reading it back into a new instance leaves Data null rather than
			// empty. Changing the dictionary while this loop runs throws InvalidOperationException
			// from its enumerator.
			foreach (KeyValuePair<int, AppodealNetworkData> entry in obj.Data)
			{
				// Field 1 with WireType.String is protobuf's length-delimited type, so the tag is
				// (1 << 3) | 2 = 10, written as the single byte 0x0A before every entry. Three
				// entries give three such tagged records.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem reserves the length prefix for the nested message. The instance
				// argument is null because the pair is a struct with no object identity to track.
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				// Overload resolution on KeyValuePair<int, AppodealNetworkData> picks the pair
				// writer, which writes inside the open sub-message. The tables in this class
				// differ only in which pair overload this call resolves to.
				Write(entry, dest);
				// EndSubItem closes the frame and fills in its length. Each token must be ended
				// exactly once, in the reverse order it was started.
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Merges the field-1 entries of the current message into instance, creating the instance
		/// when the caller passes null, and returns whichever object received the entries.
		/// </summary>
		private static AppodealNetworkStorageData Read( AppodealNetworkStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new AppodealNetworkStorageData();
				// NoteObject registers the newly built object with the reader before any field is
				// read, so reference tracking can find it. An instance supplied by the caller is
				// not registered here.
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
			// sub-message's length, and that ends the loop. An empty table therefore returns at
			// once with Data untouched.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					// Any other field number is consumed according to its wire type and dropped,
					// which keeps the reader aligned so that data carrying extra fields still
					// loads.
					source.SkipField();
					continue;
				}
				// Data is created lazily on the first field-1 record and attached after the Add
				// below, so later records find it through instance.Data and reuse it. Trace for
				// records with keys 5 then 9: the first pass creates the dictionary, adds 5 and
				// assigns it; the second pass finds it and adds 9.
				Dictionary<int, AppodealNetworkData> data = instance.Data ?? new Dictionary<int, AppodealNetworkData>();
				// StartSubItem reads the length prefix and limits the reader to that many bytes,
				// so the pair reader below cannot run past its own entry.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// KeyValuePair is a struct, so the pair that gets stored is the one returned, not
				// the default passed in.
				KeyValuePair<int, AppodealNetworkData> entry = Read(default(KeyValuePair<int, AppodealNetworkData>), source);
				// EndSubItem restores the outer message's limit and expects the pair reader to
				// have consumed exactly the framed bytes. It must follow every StartSubItem, or
				// the next header would be read inside the old bounds.
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		/// <summary>
		/// Uses the same framing for Dictionary&lt;int, ArtikulData&gt;. A table of n entries costs
		/// n tag bytes plus n length prefixes on top of the pair bodies.
		/// </summary>
		private static void Write( ArtikulStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, ArtikulData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ArtikulStorageData Read( ArtikulStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ArtikulStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, ArtikulData> data = instance.Data ?? new Dictionary<int, ArtikulData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ArtikulData> entry = Read(default(KeyValuePair<int, ArtikulData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				// Reassigning Data on every pass does no harm after the first, because it stores
				// the same reference back.
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( AstralTwinStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Nothing marks where this table ends, so the enclosing message's length or the end of
			// the stream bounds the Dictionary<int, AstralTwinData> records.
			foreach (KeyValuePair<int, AstralTwinData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static AstralTwinStorageData Read( AstralTwinStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new AstralTwinStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			// Valid field numbers are positive, so the > 0 test separates real headers from the 0
			// that signals end of data.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, AstralTwinData> data = instance.Data ?? new Dictionary<int, AstralTwinData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, AstralTwinData> entry = Read(default(KeyValuePair<int, AstralTwinData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( BaitStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, BaitData> entry in obj.Data)
			{
				// The header must come before StartSubItem: the length prefix follows the tag, and
				// the pair's bytes follow the prefix.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static BaitStorageData Read( BaitStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BaitStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, BaitData> data = instance.Data ?? new Dictionary<int, BaitData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The pair reader sees only its framed bytes. Field numbers inside the pair are
				// its own and do not clash with field 1 of this table.
				KeyValuePair<int, BaitData> entry = Read(default(KeyValuePair<int, BaitData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( BankStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Keys here are strings. Entries are still field-1 sub-messages, and the string key
			// travels inside the pair rather than in the tag.
			foreach (KeyValuePair<string, BankData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static BankStorageData Read( BankStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BankStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				// The dictionary uses the default string comparer, which is ordinal and
				// case-sensitive, so keys that differ only in case, such as "a" and "A", load as
				// two entries.
				Dictionary<string, BankData> data = instance.Data ?? new Dictionary<string, BankData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<string, BankData> entry = Read(default(KeyValuePair<string, BankData>), source);
				ProtoReader.EndSubItem(token, source);
				// A pair returned with a null Key makes Add throw ArgumentNullException. On the
				// first record the new dictionary has not been attached yet, so instance.Data
				// stays as it was.
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( BonusOnMapStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, BonusOnMapData> entry in obj.Data)
			{
				// The field number is 1 for every table, so nothing in the bytes tells the tables
				// apart. Only the Read overload the caller invokes decides what the data becomes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static BonusOnMapStorageData Read( BonusOnMapStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				// A new BonusOnMapStorageData is built only when no target was supplied. Its Data
				// stays null until a field-1 record appears.
				instance = new BonusOnMapStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, BonusOnMapData> data = instance.Data ?? new Dictionary<int, BonusOnMapData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, BonusOnMapData> entry = Read(default(KeyValuePair<int, BonusOnMapData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( BonusStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, BonusData> entry in obj.Data)
			{
				// Worked size: an entry whose pair body is 4 bytes takes 1 tag byte, 1 length byte
				// and 4 body bytes, 6 in all. Any body under 128 bytes needs only a one-byte
				// length prefix.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static BonusStorageData Read( BonusStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new BonusStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, BonusData> data = instance.Data ?? new Dictionary<int, BonusData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, BonusData> entry = Read(default(KeyValuePair<int, BonusData>), source);
				ProtoReader.EndSubItem(token, source);
				// Insertion follows the record order in the stream, though Dictionary does not
				// promise to enumerate in that order later.
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		/// <summary>
		/// Writes CatchChanceModifierStorageData with the same field-1 layout. The value type
		/// CatchChanceModifierData selects its pair overload.
		/// </summary>
		private static void Write( CatchChanceModifierStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, CatchChanceModifierData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static CatchChanceModifierStorageData Read( CatchChanceModifierStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new CatchChanceModifierStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					// SkipField must run for every header this loop does not handle. Continuing
					// without it would make the next ReadFieldHeader parse value bytes as a
					// header.
					source.SkipField();
					continue;
				}
				Dictionary<int, CatchChanceModifierData> data = instance.Data ?? new Dictionary<int, CatchChanceModifierData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, CatchChanceModifierData> entry = Read(default(KeyValuePair<int, CatchChanceModifierData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( ChestBuyStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Values in this table are ChestSpawnData, so entries go through the pair overload for
			// KeyValuePair<int, ChestSpawnData>.
			foreach (KeyValuePair<int, ChestSpawnData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ChestBuyStorageData Read( ChestBuyStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ChestBuyStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				// The value type matches the one Write uses, ChestSpawnData, so both directions
				// agree on the pair overload.
				Dictionary<int, ChestSpawnData> data = instance.Data ?? new Dictionary<int, ChestSpawnData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ChestSpawnData> entry = Read(default(KeyValuePair<int, ChestSpawnData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( ChestOnMapStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, ChestOnMapData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// Frames nest under any sub-message the caller already has open on dest. When this
				// table is itself a field, this Write must run between the caller's own
				// StartSubItem and EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ChestOnMapStorageData Read( ChestOnMapStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ChestOnMapStorageData();
				// Registration happens right after construction, so the reader knows the object
				// even if a later record throws.
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, ChestOnMapData> data = instance.Data ?? new Dictionary<int, ChestOnMapData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ChestOnMapData> entry = Read(default(KeyValuePair<int, ChestOnMapData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( CubeStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, CubeData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// For a one-entry table the output is 0x0A, then the varint length of the pair
				// body, then the body itself.
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static CubeStorageData Read( CubeStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new CubeStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			// Loop state lives only in fieldNumber and the reader's position. Nothing carries from
			// one record to the next except instance.Data.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, CubeData> data = instance.Data ?? new Dictionary<int, CubeData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, CubeData> entry = Read(default(KeyValuePair<int, CubeData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( ElementTypeStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// No count is stored for Dictionary<int, ElementTypeData>. The reader learns how many
			// entries there are only by reading records until the header is 0.
			foreach (KeyValuePair<int, ElementTypeData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ElementTypeStorageData Read( ElementTypeStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ElementTypeStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, ElementTypeData> data = instance.Data ?? new Dictionary<int, ElementTypeData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ElementTypeData> entry = Read(default(KeyValuePair<int, ElementTypeData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			// Returns the same reference it filled, so a caller that passed an instance may ignore
			// the result.
			return instance;
		}
		private static void Write( DictionaryProtoData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// String keys map to SimpleTypeWrapObjectProtobuf values. Each entry becomes one
			// field-1 frame written by the matching pair overload.
			foreach (KeyValuePair<string, SimpleTypeWrapObjectProtobuf> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static DictionaryProtoData Read( DictionaryProtoData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new DictionaryProtoData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<string, SimpleTypeWrapObjectProtobuf> data = instance.Data ?? new Dictionary<string, SimpleTypeWrapObjectProtobuf>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<string, SimpleTypeWrapObjectProtobuf> entry = Read(default(KeyValuePair<string, SimpleTypeWrapObjectProtobuf>), source);
				ProtoReader.EndSubItem(token, source);
				// Add stores the key exactly as read, with no trimming or normalisation, so "id"
				// and "id " remain separate entries.
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( InstrumentForGameStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, InstrumentForGameData> entry in obj.Data)
			{
				// Every entry repeats the field-1 tag. Length-delimited fields cannot be packed,
				// so n entries always mean n headers.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static InstrumentForGameStorageData Read( InstrumentForGameStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new InstrumentForGameStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				// Only field 1 is understood. A record under any other number is discarded, even
				// if its body would parse as a valid pair.
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, InstrumentForGameData> data = instance.Data ?? new Dictionary<int, InstrumentForGameData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, InstrumentForGameData> entry = Read(default(KeyValuePair<int, InstrumentForGameData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		/// <summary>
		/// The output depends only on Data, so two KitStorageData tables with equal dictionaries
		/// that enumerate in the same order produce identical bytes.
		/// </summary>
		private static void Write( KitStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, KitData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static KitStorageData Read( KitStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new KitStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, KitData> data = instance.Data ?? new Dictionary<int, KitData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The token from StartSubItem is handed back to EndSubItem so the reader can
				// restore the limit it had before this entry.
				KeyValuePair<int, KitData> entry = Read(default(KeyValuePair<int, KitData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( LeagueStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// foreach yields each KeyValuePair struct by value, so the pair writer receives a copy
			// of the entry rather than the dictionary's slot.
			foreach (KeyValuePair<int, LeagueData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static LeagueStorageData Read( LeagueStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LeagueStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, LeagueData> data = instance.Data ?? new Dictionary<int, LeagueData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, LeagueData> entry = Read(default(KeyValuePair<int, LeagueData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		/// <summary>
		/// obj.Data is the only member this overload reads, so nothing else on LevelStorageData is
		/// serialized.
		/// </summary>
		private static void Write( LevelStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, LevelData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Only Data is filled. Any other state on a supplied LevelStorageData stays as the caller
		/// set it.
		/// </summary>
		private static LevelStorageData Read( LevelStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LevelStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, LevelData> data = instance.Data ?? new Dictionary<int, LevelData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, LevelData> entry = Read(default(KeyValuePair<int, LevelData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( LocalizationStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Localization entries are keyed by string. The write path is the same as for the
			// int-keyed tables; only the pair overload differs.
			foreach (KeyValuePair<string, LocalizationData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static LocalizationStorageData Read( LocalizationStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LocalizationStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<string, LocalizationData> data = instance.Data ?? new Dictionary<string, LocalizationData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<string, LocalizationData> entry = Read(default(KeyValuePair<string, LocalizationData>), source);
				ProtoReader.EndSubItem(token, source);
				// Keys are compared ordinally, so a stream holding both "Title" and "title" loads
				// both as separate entries.
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		/// <summary>
		/// UserLureStorageData further down uses a separate value type, UserLureData, so it never
		/// shares a pair overload with this LureData table.
		/// </summary>
		private static void Write( LureStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, LureData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static LureStorageData Read( LureStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new LureStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				// A zero-length stream yields a new LureStorageData with null Data, because
				// ReadFieldHeader returns 0 on the very first call.
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, LureData> data = instance.Data ?? new Dictionary<int, LureData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, LureData> entry = Read(default(KeyValuePair<int, LureData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( MapRewardStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, MapRewardData> entry in obj.Data)
			{
				// Entry size grows with the pair body. A 200-byte body needs a two-byte varint
				// length, since 200 is at least 128, so the entry takes 1 + 2 + 200 = 203 bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static MapRewardStorageData Read( MapRewardStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MapRewardStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, MapRewardData> data = instance.Data ?? new Dictionary<int, MapRewardData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, MapRewardData> entry = Read(default(KeyValuePair<int, MapRewardData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( MapSettingsStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, MapSettingsData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static MapSettingsStorageData Read( MapSettingsStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MapSettingsStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, MapSettingsData> data = instance.Data ?? new Dictionary<int, MapSettingsData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The pair reader works on the same source, within the limit StartSubItem set, and
				// leaves the reader where EndSubItem expects it.
				KeyValuePair<int, MapSettingsData> entry = Read(default(KeyValuePair<int, MapSettingsData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( MapStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Entries of the Map, MapSettings and MapReward tables are not interchangeable,
			// because each value type resolves to a different pair overload.
			foreach (KeyValuePair<int, MapData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static MapStorageData Read( MapStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MapStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, MapData> data = instance.Data ?? new Dictionary<int, MapData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, MapData> entry = Read(default(KeyValuePair<int, MapData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( MiniGameStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, MiniGameData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Accepts either an existing instance to fill or null to create one; every Read in this
		/// class supports both ways of calling.
		/// </summary>
		private static MiniGameStorageData Read( MiniGameStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new MiniGameStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, MiniGameData> data = instance.Data ?? new Dictionary<int, MiniGameData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, MiniGameData> entry = Read(default(KeyValuePair<int, MiniGameData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( ModeSettingsStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, ModeSettingsData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ModeSettingsStorageData Read( ModeSettingsStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ModeSettingsStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					// Skipped fields are not kept anywhere, so writing this table back out drops
					// them.
					source.SkipField();
					continue;
				}
				Dictionary<int, ModeSettingsData> data = instance.Data ?? new Dictionary<int, ModeSettingsData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ModeSettingsData> entry = Read(default(KeyValuePair<int, ModeSettingsData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( NPCDataStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// The wrapper type is NPCDataStorageData and its values are NPCData. Overloads match
			// on those exact static types.
			foreach (KeyValuePair<int, NPCData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static NPCDataStorageData Read( NPCDataStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new NPCDataStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, NPCData> data = instance.Data ?? new Dictionary<int, NPCData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, NPCData> entry = Read(default(KeyValuePair<int, NPCData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( PixelMonStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, PixelMonData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static PixelMonStorageData Read( PixelMonStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new PixelMonStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, PixelMonData> data = instance.Data ?? new Dictionary<int, PixelMonData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, PixelMonData> entry = Read(default(KeyValuePair<int, PixelMonData>), source);
				ProtoReader.EndSubItem(token, source);
				// If Add throws here, the entries added on earlier passes stay in Data, leaving
				// the table partly filled.
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( PlayerParamsSettingsStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Values are SettingsData, so the pair overload for KeyValuePair<int, SettingsData>
			// handles them.
			foreach (KeyValuePair<int, SettingsData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static PlayerParamsSettingsStorageData Read( PlayerParamsSettingsStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new PlayerParamsSettingsStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, SettingsData> data = instance.Data ?? new Dictionary<int, SettingsData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, SettingsData> entry = Read(default(KeyValuePair<int, SettingsData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( PotionStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, PotionData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Builds or fills a PotionStorageData from consecutive field-1 records. The loop runs once
		/// per record, in stream order.
		/// </summary>
		private static PotionStorageData Read( PotionStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new PotionStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, PotionData> data = instance.Data ?? new Dictionary<int, PotionData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, PotionData> entry = Read(default(KeyValuePair<int, PotionData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		/// <summary>
		/// ShopBlockStorageData is distinct from ShopStorageData below. Each has its own wrapper
		/// and value type and therefore its own overloads.
		/// </summary>
		private static void Write( ShopBlockStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, ShopBlockData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ShopBlockStorageData Read( ShopBlockStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ShopBlockStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			// Reading the header also records its wire type, which SkipField relies on to know how
			// many bytes to drop.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, ShopBlockData> data = instance.Data ?? new Dictionary<int, ShopBlockData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ShopBlockData> entry = Read(default(KeyValuePair<int, ShopBlockData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( ShopStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, ShopData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ShopStorageData Read( ShopStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new ShopStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, ShopData> data = instance.Data ?? new Dictionary<int, ShopData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, ShopData> entry = Read(default(KeyValuePair<int, ShopData>), source);
				// EndSubItem runs before Add, so the reader is already back at the outer level
				// when the dictionary changes. A failing Add therefore leaves the stream at a
				// record boundary.
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( SkinStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// SkinData entries are written in whatever order the Dictionary yields. After removals
			// and additions that order can differ from insertion order, so equal contents may
			// produce different bytes.
			foreach (KeyValuePair<int, SkinData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static SkinStorageData Read( SkinStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new SkinStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, SkinData> data = instance.Data ?? new Dictionary<int, SkinData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, SkinData> entry = Read(default(KeyValuePair<int, SkinData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( TraineStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Int keys and TrainerData values are written with the same single-field layout as
			// every other table here.
			foreach (KeyValuePair<int, TrainerData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static TraineStorageData Read( TraineStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new TraineStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, TrainerData> data = instance.Data ?? new Dictionary<int, TrainerData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, TrainerData> entry = Read(default(KeyValuePair<int, TrainerData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( UserArtikulStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// Values are UserArtikul, while ArtikulStorageData above holds ArtikulData, so the two
			// tables write through different pair overloads.
			foreach (KeyValuePair<int, UserArtikul> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static UserArtikulStorageData Read( UserArtikulStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserArtikulStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, UserArtikul> data = instance.Data ?? new Dictionary<int, UserArtikul>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, UserArtikul> entry = Read(default(KeyValuePair<int, UserArtikul>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( UserLureStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			foreach (KeyValuePair<int, UserLureData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static UserLureStorageData Read( UserLureStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserLureStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				// The dictionary created here is typed Dictionary<int, UserLureData>, the same
				// type Write enumerates, so a round trip keeps the value type.
				Dictionary<int, UserLureData> data = instance.Data ?? new Dictionary<int, UserLureData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, UserLureData> entry = Read(default(KeyValuePair<int, UserLureData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( UserPatchesStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// UserPatchesData entries follow the same framing: one 0x0A tag, one length prefix and
			// one pair body each.
			foreach (KeyValuePair<int, UserPatchesData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static UserPatchesStorageData Read( UserPatchesStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserPatchesStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, UserPatchesData> data = instance.Data ?? new Dictionary<int, UserPatchesData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, UserPatchesData> entry = Read(default(KeyValuePair<int, UserPatchesData>), source);
				ProtoReader.EndSubItem(token, source);
				// A table written with k entries reads back with k entries, provided its keys were
				// unique, which a dictionary guarantees on the write side.
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			return instance;
		}
		private static void Write( UserPaymentsStorageData obj, ProtoWriter dest )
		{
			if (obj.Data == null)
			{
				return;
			}
			// The last table here follows the same layout. An empty payments dictionary
			// contributes zero bytes to the enclosing message.
			foreach (KeyValuePair<int, UserPaymentsData> entry in obj.Data)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static UserPaymentsStorageData Read( UserPaymentsStorageData instance, ProtoReader source )
		{
			if (instance == null)
			{
				instance = new UserPaymentsStorageData();
				ProtoReader.NoteObject(instance, source);
			}
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					source.SkipField();
					continue;
				}
				Dictionary<int, UserPaymentsData> data = instance.Data ?? new Dictionary<int, UserPaymentsData>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<int, UserPaymentsData> entry = Read(default(KeyValuePair<int, UserPaymentsData>), source);
				ProtoReader.EndSubItem(token, source);
				data.Add(entry.Key, entry.Value);
				instance.Data = data;
			}
			// Returns the filled UserPaymentsStorageData, which is either the caller's object or
			// the one created and noted at the start.
			return instance;
		}
	}
}
