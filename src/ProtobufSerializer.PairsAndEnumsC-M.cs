/*
 * Converts dictionary entries and a few enums to and from the protocol buffer wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each dictionary entry is encoded as a
 * small message. Field 1 holds the key, as a varint int32 or a string. Field 2 holds the value as
 * a length-delimited nested message, produced and consumed by that value type's own Write or Read
 * overload in this class. Entry readers merge into the pair passed in: they start from its key and
 * value, overwrite only the fields that appear, skip unknown fields, and return a new pair. Enum
 * writers map each known member to a fixed wire number and throw for anything else, and enum
 * readers map back the same way.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data {
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Rebuilds a key/CatchChanceModifierData pair from one entry message, starting from the
		/// given instance so that missing fields keep their incoming values. For example, a message
		/// carrying only field 1 = 7 yields key 7 with the instance's original value unchanged.
		/// </summary>
		private static KeyValuePair<int, CatchChanceModifierData> Read( KeyValuePair<int, CatchChanceModifierData> instance, ProtoReader source )
		{
			int key = instance.Key;
			CatchChanceModifierData value = instance.Value;
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the enclosing message or sub-item, and that
			// ends the loop. Fields may arrive in any order or more than once; the last occurrence
			// of field 1 decides the key.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						// Field 2 is a length-delimited nested message. The token bounds the
						// nested read to that length, and EndSubItem must be given the same token
						// to return to the entry level before the next header is read.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The current value is passed in, so the value's reader can merge into an
						// existing object instead of always building a new one.
						CatchChanceModifierData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						// A null result leaves the earlier value in place rather than clearing it.
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						// Field numbers other than 1 and 2 are skipped, so entries that carry
						// extra fields still read without error.
						source.SkipField();
						break;
				}
			}
			// KeyValuePair is an immutable struct, so the result is a new pair built from the
			// collected key and value.
			instance = new KeyValuePair<int, CatchChanceModifierData>(key, value);
			return instance;
		}
		/// <summary>
		/// Encodes a key/ChestSpawnData pair as one entry message, with the key as field 1 and the
		/// value as nested field 2; the matching reader below expects exactly this layout.
		/// </summary>
		private static void Write( KeyValuePair<int, ChestSpawnData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			// The key is always written, even when it is 0. A negative key takes ten bytes,
			// because int32 varints are sign-extended to 64 bits.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			ChestSpawnData value = obj.Value;
			// A null value writes no field 2, so the entry carries only its key. Reading it back
			// keeps whatever value the reader's starting pair held, which is null for a default
			// pair.
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem opens a length-delimited block, matching WireType.String in the header
			// above, and EndSubItem with the same token closes it. The value's own Write must run
			// between the two calls.
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Same merge rules as the CatchChanceModifierData reader: start from the instance, take
		/// the last key, keep the old value when the nested read returns null.
		/// </summary>
		private static KeyValuePair<int, ChestSpawnData> Read( KeyValuePair<int, ChestSpawnData> instance, ProtoReader source )
		{
			int key = instance.Key;
			ChestSpawnData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						ChestSpawnData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, ChestSpawnData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the ChestSpawnData writer, here for ChestOnMapData values; a null
		/// value again leaves out field 2.
		/// </summary>
		private static void Write( KeyValuePair<int, ChestOnMapData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			ChestOnMapData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Reads the entry layout written by the ChestOnMapData writer above; unknown fields are
		/// skipped and absent fields keep the instance's values.
		/// </summary>
		private static KeyValuePair<int, ChestOnMapData> Read( KeyValuePair<int, ChestOnMapData> instance, ProtoReader source )
		{
			int key = instance.Key;
			ChestOnMapData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						ChestOnMapData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, ChestOnMapData>(key, value);
			return instance;
		}
		/// <summary>
		/// Writes the enum as field 1 with fixed wire numbers: kNone 0, kSunny 1, kRainy 2, kSnowy
		/// 3. The numbers come from this mapping, not from the enum's underlying values, and the
		/// reader below must use the same table.
		/// </summary>
		private static void Write( ElementType obj, ProtoWriter dest )
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if (obj != ElementType.kNone)
			{
				if (obj != ElementType.kSunny)
				{
					if (obj != ElementType.kRainy)
					{
						if (obj != ElementType.kSnowy)
						{
							// Any value outside the four mapped members throws. The field 1 header
							// has already been written by this point.
							ProtoWriter.ThrowEnumException(dest, obj);
						}
						else
						{
							ProtoWriter.WriteInt32(3, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, dest);
			}
		}
		/// <summary>
		/// Reads the int32 at the reader's current position, so the field header must already have
		/// been consumed. For example, wire value 2 becomes kRainy and wire value 3 becomes kSnowy.
		/// </summary>
		private static ElementType Read( ElementType instance, ProtoReader source )
		{
			ElementType result = default(ElementType);
			int value = source.ReadInt32();
			switch (value)
			{
				case 0:
					result = ElementType.kNone;
					break;
				case 1:
					result = ElementType.kSunny;
					break;
				case 2:
					result = ElementType.kRainy;
					break;
				case 3:
					result = ElementType.kSnowy;
					break;
				default:
					// Numbers other than 0 to 3 throw rather than being cast to an undefined enum
					// value.
					source.ThrowEnumException(typeof(ElementType), value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for CubeData values.
		/// </summary>
		private static void Write( KeyValuePair<int, CubeData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			CubeData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for CubeData entries, the inverse of the writer above.
		/// </summary>
		private static KeyValuePair<int, CubeData> Read( KeyValuePair<int, CubeData> instance, ProtoReader source )
		{
			int key = instance.Key;
			CubeData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						CubeData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, CubeData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for ElementTypeData values.
		/// </summary>
		private static void Write( KeyValuePair<int, ElementTypeData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			ElementTypeData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for ElementTypeData entries; the nested Read receives the current value,
		/// and a null result leaves that value in place.
		/// </summary>
		private static KeyValuePair<int, ElementTypeData> Read( KeyValuePair<int, ElementTypeData> instance, ProtoReader source )
		{
			int key = instance.Key;
			ElementTypeData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						ElementTypeData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, ElementTypeData>(key, value);
			return instance;
		}
		/// <summary>
		/// With a string key, field 1 is optional on the wire: a null key writes no field 1. The
		/// value follows the same null rule as the int-keyed writers.
		/// </summary>
		private static void Write( KeyValuePair<string, SimpleTypeWrapObjectProtobuf> obj, ProtoWriter dest )
		{
			string key = obj.Key;
			// Only null is left out; an empty string key is still written as field 1 with zero
			// length.
			if (key != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(key, dest);
			}
			SimpleTypeWrapObjectProtobuf value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Reads string-keyed entries with the same merge rules. A missing field 1 leaves the
		/// instance's key in place, which is null for a default pair.
		/// </summary>
		private static KeyValuePair<string, SimpleTypeWrapObjectProtobuf> Read( KeyValuePair<string, SimpleTypeWrapObjectProtobuf> instance, ProtoReader source )
		{
			string key = instance.Key;
			SimpleTypeWrapObjectProtobuf value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						string keyText = source.ReadString();
						// A null read result keeps the previous key instead of overwriting it.
						if (keyText != null)
						{
							key = keyText;
						}
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						SimpleTypeWrapObjectProtobuf readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<string, SimpleTypeWrapObjectProtobuf>(key, value);
			return instance;
		}
		/// <summary>
		/// Only kGuitar has a wire number, 0; any other value throws after the field header has
		/// been written.
		/// </summary>
		private static void Write( InstrumentForGameType obj, ProtoWriter dest )
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if (obj != InstrumentForGameType.kGuitar)
			{
				ProtoWriter.ThrowEnumException(dest, obj);
			}
			else
			{
				ProtoWriter.WriteInt32(0, dest);
			}
		}
		/// <summary>
		/// Wire value 0 maps to kGuitar and every other number throws. As with the other enum
		/// readers, the field header must already have been read.
		/// </summary>
		private static InstrumentForGameType Read( InstrumentForGameType instance, ProtoReader source )
		{
			InstrumentForGameType result = default(InstrumentForGameType);
			int value = source.ReadInt32();
			switch (value)
			{
				case 0:
					result = InstrumentForGameType.kGuitar;
					break;
				default:
					source.ThrowEnumException(typeof(InstrumentForGameType), value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for InstrumentForGameData values.
		/// </summary>
		private static void Write( KeyValuePair<int, InstrumentForGameData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			InstrumentForGameData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for InstrumentForGameData entries, the inverse of the writer above.
		/// </summary>
		private static KeyValuePair<int, InstrumentForGameData> Read( KeyValuePair<int, InstrumentForGameData> instance, ProtoReader source )
		{
			int key = instance.Key;
			InstrumentForGameData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						InstrumentForGameData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, InstrumentForGameData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for KitData values.
		/// </summary>
		private static void Write( KeyValuePair<int, KitData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			KitData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for KitData entries; unknown fields are skipped.
		/// </summary>
		private static KeyValuePair<int, KitData> Read( KeyValuePair<int, KitData> instance, ProtoReader source )
		{
			int key = instance.Key;
			KitData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						KitData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, KitData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for LeagueData values.
		/// </summary>
		private static void Write( KeyValuePair<int, LeagueData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			LeagueData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for LeagueData entries, the inverse of the writer above.
		/// </summary>
		private static KeyValuePair<int, LeagueData> Read( KeyValuePair<int, LeagueData> instance, ProtoReader source )
		{
			int key = instance.Key;
			LeagueData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						LeagueData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, LeagueData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for LevelData values.
		/// </summary>
		private static void Write( KeyValuePair<int, LevelData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			LevelData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for LevelData entries; the last field 1 seen decides the key.
		/// </summary>
		private static KeyValuePair<int, LevelData> Read( KeyValuePair<int, LevelData> instance, ProtoReader source )
		{
			int key = instance.Key;
			LevelData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						LevelData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, LevelData>(key, value);
			return instance;
		}
		/// <summary>
		/// Both key and value are plain strings, each written only when it is not null. A pair with
		/// both null produces an empty entry message.
		/// </summary>
		private static void Write( KeyValuePair<string, string> obj, ProtoWriter dest )
		{
			string key = obj.Key;
			if (key != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(key, dest);
			}
			string value = obj.Value;
			if (value != null)
			{
				// The value is a string, not a nested message, so no sub-item block is opened
				// here, although the header's wire type is the same length-delimited kind.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}

		/// <summary>
		/// Reads string/string entries. Each string field replaces the starting value only when the
		/// read returns non-null, so fields that are absent keep the instance's key or value.
		/// </summary>
		private static KeyValuePair<string, string> Read( KeyValuePair<string, string> instance, ProtoReader source )
		{
			string key = instance.Key;
			string value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						string keyText = source.ReadString();
						if (keyText != null)
						{
							key = keyText;
						}
						break;
					case 2:
						string valueText = source.ReadString();
						if (valueText != null)
						{
							value = valueText;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<string, string>(key, value);
			return instance;
		}
		/// <summary>
		/// String-keyed writer for LocalizationData values: a null key leaves out field 1, and a
		/// null value leaves out field 2.
		/// </summary>
		private static void Write( KeyValuePair<string, LocalizationData> obj, ProtoWriter dest )
		{
			string key = obj.Key;
			if (key != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(key, dest);
			}
			LocalizationData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for LocalizationData entries, the inverse of the writer above; field 1 is
		/// read as a string and field 2 as a nested message.
		/// </summary>
		private static KeyValuePair<string, LocalizationData> Read( KeyValuePair<string, LocalizationData> instance, ProtoReader source )
		{
			string key = instance.Key;
			LocalizationData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						string keyText = source.ReadString();
						if (keyText != null)
						{
							key = keyText;
						}
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						LocalizationData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<string, LocalizationData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for LureData values.
		/// </summary>
		private static void Write( KeyValuePair<int, LureData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			LureData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for LureData entries, the inverse of the writer above.
		/// </summary>
		private static KeyValuePair<int, LureData> Read( KeyValuePair<int, LureData> instance, ProtoReader source )
		{
			int key = instance.Key;
			LureData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						LureData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, LureData>(key, value);
			return instance;
		}
		/// <summary>
		/// Only kSandbox has a wire number, 0; any other value throws after the field header has
		/// been written.
		/// </summary>
		private static void Write( MapData.ModeType obj, ProtoWriter dest )
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if (obj != MapData.ModeType.kSandbox)
			{
				ProtoWriter.ThrowEnumException(dest, obj);
			}
			else
			{
				ProtoWriter.WriteInt32(0, dest);
			}
		}
		/// <summary>
		/// Wire value 0 maps to kSandbox and every other number throws; the field header must
		/// already have been consumed.
		/// </summary>
		private static MapData.ModeType Read( MapData.ModeType instance, ProtoReader source )
		{
			MapData.ModeType result = default(MapData.ModeType);
			int value = source.ReadInt32();
			switch (value)
			{
				case 0:
					result = MapData.ModeType.kSandbox;
					break;
				default:
					source.ThrowEnumException(typeof(MapData.ModeType), value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for MapRewardData values.
		/// </summary>
		private static void Write( KeyValuePair<int, MapRewardData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			MapRewardData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for MapRewardData entries, the inverse of the writer above.
		/// </summary>
		private static KeyValuePair<int, MapRewardData> Read( KeyValuePair<int, MapRewardData> instance, ProtoReader source )
		{
			int key = instance.Key;
			MapRewardData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						MapRewardData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, MapRewardData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for MapSettingsData values.
		/// </summary>
		private static void Write( KeyValuePair<int, MapSettingsData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			MapSettingsData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for MapSettingsData entries; a null nested result keeps the earlier value.
		/// </summary>
		private static KeyValuePair<int, MapSettingsData> Read( KeyValuePair<int, MapSettingsData> instance, ProtoReader source )
		{
			int key = instance.Key;
			MapSettingsData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						MapSettingsData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, MapSettingsData>(key, value);
			return instance;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for MapData values; the nested Write
		/// handles the whole MapData object.
		/// </summary>
		private static void Write( KeyValuePair<int, MapData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			MapData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		/// <summary>
		/// Merge reader for MapData entries, the inverse of the writer above.
		/// </summary>
		private static KeyValuePair<int, MapData> Read( KeyValuePair<int, MapData> instance, ProtoReader source )
		{
			int key = instance.Key;
			MapData value = instance.Value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						key = source.ReadInt32();
						break;
					case 2:
						SubItemToken token = ProtoReader.StartSubItem(source);
						MapData readValue = Read(value, source);
						ProtoReader.EndSubItem(token, source);
						if (readValue != null)
						{
							value = readValue;
						}
						break;
					default:
						source.SkipField();
						break;
				}
			}
			instance = new KeyValuePair<int, MapData>(key, value);
			return instance;
		}
		/// <summary>
		/// Only kGoldDiggers has a wire number, 0; any other value throws after the field header
		/// has been written.
		/// </summary>
		private static void Write( MiniGameType obj, ProtoWriter dest )
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if (obj != MiniGameType.kGoldDiggers)
			{
				ProtoWriter.ThrowEnumException(dest, obj);
			}
			else
			{
				ProtoWriter.WriteInt32(0, dest);
			}
		}
		/// <summary>
		/// Wire value 0 maps to kGoldDiggers and every other number throws; the field header must
		/// already have been read.
		/// </summary>
		private static MiniGameType Read( MiniGameType instance, ProtoReader source )
		{
			MiniGameType result = default(MiniGameType);
			int value = source.ReadInt32();
			switch (value)
			{
				case 0:
					result = MiniGameType.kGoldDiggers;
					break;
				default:
					source.ThrowEnumException(typeof(MiniGameType), value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Same entry layout as the other int-keyed writers, for MiniGameData values: the key is
		/// always written as field 1, and a null value leaves out field 2.
		/// </summary>
		private static void Write( KeyValuePair<int, MiniGameData> obj, ProtoWriter dest )
		{
			int key = obj.Key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(key, dest);
			MiniGameData value = obj.Value;
			if (value == null)
			{
				return;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
}
