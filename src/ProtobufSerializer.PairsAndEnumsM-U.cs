/*
 * Converts dictionary entries and enum values to and from protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each dictionary entry is encoded as a two-field
 * message: field 1 holds the key and field 2 holds the value. Object values are written as
 * length-delimited nested messages, and each nested message is handled by the Write or Read
 * overload chosen by the value's static type. Each enum is mapped to fixed integers starting at 0,
 * and any value outside the listed cases goes to ThrowEnumException. Write and Read must stay
 * matched on field numbers and enum integers, or data that has already been stored will decode
 * differently.
 */
namespace engine.data
{
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Field headers may arrive in any order, and the pair is only built after the loop. For
	/// example, a message with field 2 first and then field 1 = 7 still gives the key 7 paired with
	/// the decoded value.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::MiniGameData> Read(System.Collections.Generic.KeyValuePair<int, global::MiniGameData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		// Seeding key and value from the incoming pair means a message with no field 1 yields the
		// incoming key (0 for a default pair), not an error.
		int key = _keyValue_.Key;
		global::MiniGameData value = _keyValue_.Value;
		int num;
		// Inside a sub-item, ReadFieldHeader returns 0 at the sub-item's end, so the loop stops at
		// this pair's boundary rather than consuming the parent's remaining fields.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// If field 1 appears twice, the later key overwrites the earlier one, because
				// every occurrence is assigned in turn.
				key = source.ReadInt32();
				break;
			case 2:
			{
				// The existing value is handed to the nested Read, so a repeated field 2 merges
				// into the object built so far instead of replacing it.
				// StartSubItem and EndSubItem must stay paired around the nested Read. EndSubItem
				// checks the reader against the token, so a nested Read that stops early or
				// overruns fails here.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::MiniGameData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// A null result from the nested Read leaves the previously held value in place
				// instead of clearing it.
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				// Field numbers other than 1 and 2 are skipped rather than rejected, so a pair
				// written with extra fields still decodes.
				source.SkipField();
				break;
			}
		}
		// KeyValuePair cannot be modified in place, so the result is a new pair built from the two
		// locals.
		return new System.Collections.Generic.KeyValuePair<int, global::MiniGameData>(key, value);
	}

	/// <summary>
	/// Field 1 is written unconditionally, so a key of 0 still appears on the wire. Field 2 is
	/// omitted entirely when the value is null, and the matching Read then returns whatever value
	/// it was seeded with.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::ModeSettingsData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		// Variant wire type with WriteInt32 uses plain int32 varint encoding. A small key such as
		// 5 takes one byte, while a negative key such as -1 takes ten bytes because no zigzag
		// encoding is applied.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::ModeSettingsData value = _keyValue_.Value;
		if (value != null)
		{
			// The String wire type marks field 2 as length-delimited, which is what lets the
			// reader wrap it in StartSubItem and EndSubItem.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem frame the nested message with its length prefix. The
			// value's Write must run between them on the same writer, or the recorded length will
			// not match the bytes produced.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a ModeSettingsData entry using the same loop as the other object-valued pairs. Field
	/// 1 sets the key, field 2 is merged into the seeded value through a nested sub-item, and
	/// anything else is skipped.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::ModeSettingsData> Read(System.Collections.Generic.KeyValuePair<int, global::ModeSettingsData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::ModeSettingsData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// The seeded value is passed in, so a ModeSettingsData that is already present is
				// extended by the nested fields rather than replaced with a fresh object.
				global::ModeSettingsData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::ModeSettingsData>(key, value);
	}

	/// <summary>
	/// The integer written for each NeedTypes member comes from this explicit table, not from the
	/// enum's own numeric value. Reordering or renumbering the enum therefore does not change the
	/// wire data, but a new member needs a matching case both here and in Read.
	/// </summary>
	private static void Write(global::NeedTypes value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Worked example: Sequence writes a field-1 varint header followed by the value 4, and
		// TeamWithExcludedPoks writes 8.
		switch (value)
		{
		case global::NeedTypes.Hard:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::NeedTypes.Medium:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::NeedTypes.Simple:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::NeedTypes.Starement:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::NeedTypes.Sequence:
			ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::NeedTypes.KillCount:
			ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case global::NeedTypes.KillCountSequence:
			ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case global::NeedTypes.TeamCatchPokemon:
			ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		case global::NeedTypes.TeamWithExcludedPoks:
			ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		default:
			// Any value without a case, such as an integer cast to NeedTypes, goes to
			// ThrowEnumException instead of writing a number.
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads the integer directly without calling ReadFieldHeader, so the caller must already have
	/// consumed the field header that the matching Write emits.
	/// </summary>
	private static global::NeedTypes Read(global::NeedTypes value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			// Each listed number overwrites the incoming value, so the parameter only matters as
			// the return variable.
			value = global::NeedTypes.Hard;
			break;
		case 1:
			value = global::NeedTypes.Medium;
			break;
		case 2:
			value = global::NeedTypes.Simple;
			break;
		case 3:
			value = global::NeedTypes.Starement;
			break;
		case 4:
			value = global::NeedTypes.Sequence;
			break;
		case 5:
			value = global::NeedTypes.KillCount;
			break;
		case 6:
			value = global::NeedTypes.KillCountSequence;
			break;
		case 7:
			value = global::NeedTypes.TeamCatchPokemon;
			break;
		case 8:
			value = global::NeedTypes.TeamWithExcludedPoks;
			break;
		default:
			// Numbers outside 0 to 8, for example 9 from newer data, go to ThrowEnumException.
			source.ThrowEnumException(typeof(global::NeedTypes), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Encodes an NPCData entry with key as field 1 and, only when the value is not null, the
	/// NPCData as a length-delimited field 2.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::NPCData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::NPCData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes an NPCData entry, starting from the incoming pair's key and value so that absent
	/// fields keep those values.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::NPCData> Read(System.Collections.Generic.KeyValuePair<int, global::NPCData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::NPCData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// The nested Read receives the current NPCData, so repeated field-2 occurrences
				// accumulate into one object.
				global::NPCData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::NPCData>(key, value);
	}

	/// <summary>
	/// RarityType has four wire values, 0 to 3. Unpurchases, for example, is written as field 1
	/// with the value 3.
	/// </summary>
	private static void Write(global::RarityType value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case global::RarityType.Common:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::RarityType.Uncommon:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::RarityType.Rare:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::RarityType.Unpurchases:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			// Only the four listed members can be written, and any other RarityType value is
			// passed to ThrowEnumException.
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Expects the field header to have been read already. The numbers 0 to 3 map back to the same
	/// members Write uses, and anything else is passed to ThrowEnumException.
	/// </summary>
	private static global::RarityType Read(global::RarityType value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			value = global::RarityType.Common;
			break;
		case 1:
			value = global::RarityType.Uncommon;
			break;
		case 2:
			value = global::RarityType.Rare;
			break;
		case 3:
			value = global::RarityType.Unpurchases;
			break;
		default:
			source.ThrowEnumException(typeof(global::RarityType), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// PixelmonAbility has a single wire value: Intimidate is written as 0, and every other value
	/// goes to ThrowEnumException.
	/// </summary>
	private static void Write(global::PixelmonAbility value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case global::PixelmonAbility.Intimidate:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Only the number 0 decodes, to Intimidate, and any other number read here is passed to
	/// ThrowEnumException.
	/// </summary>
	private static global::PixelmonAbility Read(global::PixelmonAbility value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			value = global::PixelmonAbility.Intimidate;
			break;
		default:
			source.ThrowEnumException(typeof(global::PixelmonAbility), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Encodes a PixelMonData entry: the key is written as varint field 1, and field 2 is written
	/// only when the value is not null.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::PixelMonData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::PixelMonData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a PixelMonData entry by looping over field headers until the enclosing message ends,
	/// then building the pair from the last key and merged value seen.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::PixelMonData> Read(System.Collections.Generic.KeyValuePair<int, global::PixelMonData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::PixelMonData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::PixelMonData readValue = Read(value, source);
				// EndSubItem must follow the nested Read before the next header is read, so that
				// the reader returns to the pair's own fields.
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::PixelMonData>(key, value);
	}

	/// <summary>
	/// Encodes a SettingsData entry in the shared pair layout, leaving out field 2 when the value
	/// is null.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::SettingsData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::SettingsData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a SettingsData entry. If no field 1 is present, the incoming key is kept, which is 0
	/// for a default pair.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::SettingsData> Read(System.Collections.Generic.KeyValuePair<int, global::SettingsData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::SettingsData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::SettingsData readValue = Read(value, source);
				// The token from StartSubItem must be the one passed to EndSubItem here. Mixing
				// tokens from different nesting levels breaks the length check.
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::SettingsData>(key, value);
	}

	/// <summary>
	/// PotionType wire values are Health 0, Shield 1, Speed 2 and Damage 3. Any other value goes to
	/// ThrowEnumException before a number is written, although the field header has already been
	/// emitted.
	/// </summary>
	private static void Write(global::PotionType value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case global::PotionType.Health:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::PotionType.Shield:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::PotionType.Speed:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::PotionType.Damage:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reverses the PotionType table: for example, reading 2 returns Speed. A number not in the
	/// table is passed to ThrowEnumException.
	/// </summary>
	private static global::PotionType Read(global::PotionType value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			value = global::PotionType.Health;
			break;
		case 1:
			value = global::PotionType.Shield;
			break;
		case 2:
			value = global::PotionType.Speed;
			break;
		case 3:
			value = global::PotionType.Damage;
			break;
		default:
			source.ThrowEnumException(typeof(global::PotionType), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Encodes a PotionData entry: field 1 is always written, and the PotionData sub-message is
	/// written only when present.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::PotionData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::PotionData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a PotionData entry using the same merge-on-repeat behavior as the other
	/// object-valued pairs.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::PotionData> Read(System.Collections.Generic.KeyValuePair<int, global::PotionData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::PotionData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::PotionData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::PotionData>(key, value);
	}

	/// <summary>
	/// Encodes a ShopBlockData entry with field 2 framed as a length-delimited sub-message.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::ShopBlockData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::ShopBlockData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a ShopBlockData entry, skipping any field numbers other than 1 and 2.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::ShopBlockData> Read(System.Collections.Generic.KeyValuePair<int, global::ShopBlockData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::ShopBlockData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::ShopBlockData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::ShopBlockData>(key, value);
	}

	/// <summary>
	/// Encodes a ShopData entry, omitting field 2 when the value is null, so a null value and a
	/// missing value look the same on the wire.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::ShopData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::ShopData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a ShopData entry from the current sub-item, stopping when ReadFieldHeader reports
	/// its end.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::ShopData> Read(System.Collections.Generic.KeyValuePair<int, global::ShopData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::ShopData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::ShopData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::ShopData>(key, value);
	}

	/// <summary>
	/// Encodes a SkinData entry, key first and then the optional length-delimited value.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::SkinData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::SkinData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a SkinData entry, keeping the seeded value if field 2 never appears or if the nested
	/// Read returns null.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::SkinData> Read(System.Collections.Generic.KeyValuePair<int, global::SkinData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::SkinData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::SkinData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::SkinData>(key, value);
	}

	/// <summary>
	/// Encodes a TrainerData entry in the shared key-then-optional-value layout.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::TrainerData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::TrainerData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a TrainerData entry. Repeated field-2 occurrences are merged into one TrainerData
	/// through the nested Read.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::TrainerData> Read(System.Collections.Generic.KeyValuePair<int, global::TrainerData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::TrainerData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::TrainerData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::TrainerData>(key, value);
	}

	/// <summary>
	/// The key is an enum and the value an int, so both fields are written as varints and nothing
	/// is null-checked. Worked example: (HardMoney, 250) writes field 1 = 1 and field 2 = 250.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<global::MoneyType, int> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		global::MoneyType key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (key)
		{
		case global::MoneyType.SoftMoney:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::MoneyType.HardMoney:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::MoneyType.Artikul:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			// An unlisted MoneyType key is passed to ThrowEnumException after the field-1 header
			// has been written and before the value field is reached.
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, key);
			break;
		}
		// The value is written unconditionally, so an amount of 0 still produces field 2.
		int value = _keyValue_.Value;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value, dest);
	}

	/// <summary>
	/// Decodes a MoneyType-to-int entry. The enum key is mapped inline from its integer instead of
	/// going through a separate enum Read, and fields that are absent keep the incoming pair's key
	/// and value.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<global::MoneyType, int> Read(System.Collections.Generic.KeyValuePair<global::MoneyType, int> _keyValue_, ProtoBuf.ProtoReader source)
	{
		global::MoneyType key = _keyValue_.Key;
		int value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				int rawValue = source.ReadInt32();
				// The mapping is 0 to SoftMoney, 1 to HardMoney and 2 to Artikul, which must match
				// the integers the Write above uses.
				switch (rawValue)
				{
				case 0:
					key = global::MoneyType.SoftMoney;
					break;
				case 1:
					key = global::MoneyType.HardMoney;
					break;
				case 2:
					key = global::MoneyType.Artikul;
					break;
				default:
					// A key number outside 0 to 2 is passed to ThrowEnumException.
					source.ThrowEnumException(typeof(global::MoneyType), rawValue);
					break;
				}
				break;
			}
			case 2:
				// The value is a plain int32 varint with no sub-item, so it is read directly
				// without StartSubItem.
				value = source.ReadInt32();
				break;
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<global::MoneyType, int>(key, value);
	}

	/// <summary>
	/// Encodes a UserArtikul entry, writing the nested message only when the value is not null.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::UserArtikul> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::UserArtikul value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a UserArtikul entry. Unknown fields are skipped, and field 2 is merged into the
	/// seeded UserArtikul.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::UserArtikul> Read(System.Collections.Generic.KeyValuePair<int, global::UserArtikul> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::UserArtikul value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::UserArtikul readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::UserArtikul>(key, value);
	}

	/// <summary>
	/// Encodes a UserLureData entry: key as varint field 1 and value as a length-delimited field 2.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::UserLureData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::UserLureData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a UserLureData entry, returning the incoming key and value for any field that does
	/// not appear.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::UserLureData> Read(System.Collections.Generic.KeyValuePair<int, global::UserLureData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::UserLureData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::UserLureData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::UserLureData>(key, value);
	}

	/// <summary>
	/// Encodes a UserPatchesData entry in the shared pair layout, omitting field 2 for a null
	/// value.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::UserPatchesData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::UserPatchesData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes a UserPatchesData entry, with the nested Read framed by StartSubItem and EndSubItem
	/// so it cannot read past field 2's length.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, global::UserPatchesData> Read(System.Collections.Generic.KeyValuePair<int, global::UserPatchesData> _keyValue_, ProtoBuf.ProtoReader source)
	{
		int key = _keyValue_.Key;
		global::UserPatchesData value = _keyValue_.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::UserPatchesData readValue = Read(value, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (readValue != null)
				{
					value = readValue;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new System.Collections.Generic.KeyValuePair<int, global::UserPatchesData>(key, value);
	}

	/// <summary>
	/// Encodes a UserPaymentsData entry: the key is always written as field 1, and the value is
	/// nested as field 2 only when it is not null.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData> _keyValue_, ProtoBuf.ProtoWriter dest)
	{
		int key = _keyValue_.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		global::UserPaymentsData value = _keyValue_.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// As in the other pair writers, the value's Write runs between StartSubItem and
			// EndSubItem so the length prefix covers exactly the nested bytes.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
}
}
