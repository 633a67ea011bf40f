/*
 * Holds one event-log record with a user id, a type, a message key and parameter data, on top of
 * the id, version, timestamp and removal flag from ObjectBase. FieldAttribute markers map its
 * members to the EventLog table's columns. WriteDataTo and SetDataFrom move the same eight values
 * through a custom binary stream. The IGenericItem members expose existing values, or fixed values
 * for the members it does not use.
 */
using System;
using System.Runtime.CompilerServices;
using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Event.EventLog
{
	[Serializable]
    [ItemAttribute(Constants.EventLogTable)]
    [BinaryClassType(10)]
    public class EventLog : ObjectBase<EventLog>, ICustomBinarySerializable, IGenericItem
    {
        #region constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EventLog() { }

        #endregion

        #region Properties

        private Guid m_userId;

        [FieldAttribute(Constants.EventLog.UserId, IsUser = true)]
        public Guid UserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_userId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_userId = value; }
        }

        /// <summary>
        /// The column is mapped on this int field, not on the Type property, so the stored value is
        /// the raw number. The enum starts at 1, so an unset record holds 0, which matches no
        /// EventLogType name.
        /// </summary>
        [FieldAttribute(Constants.EventLog.Type)]
        protected int m_type;

        /// <summary>
        /// The type casts to and from m_type with no range check. For example, Company is stored as
        /// 2, and a stored 2 reads back as Company.
        /// </summary>
        public EventLogType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
            	return (EventLogType)this.m_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            	this.m_type = (int)value;
            }
        }

        private string m_messageKey;

        [FieldAttribute(Constants.EventLog.MessageKey)]
        public string MessageKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_messageKey; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_messageKey = value; }
        }

        private string m_paramData;

        [FieldAttribute(Constants.EventLog.ParamData)]
        public string ParamData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_paramData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_paramData = value; }
        }

        /// <summary>
        /// UID gives the inherited Id as text in the default Guid string form.
        /// </summary>
        public string UID
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
            	return this.Id.ToString();
			}
		}
        #endregion

        #region ICustomBinarySerializable Members

        /// <summary>
        /// The order here is the binary format: Id, Version, Timestamp, IsRemoved, type number,
        /// UserId, MessageKey, ParamData. SetDataFrom must read in the same order, and adding or
        /// moving a field changes the format for existing data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteDataTo(CustomBinaryWriter writer)
        {
            writer.Write(this.Id);
            writer.Write(this.Version);
            writer.Write(this.Timestamp);
            writer.Write(this.IsRemoved);
            writer.Write(this.m_type);
            writer.Write(this.UserId);
			writer.Write(this.MessageKey);
			writer.Write(this.ParamData);
        }

        /// <summary>
        /// This reads back in the exact order WriteDataTo writes, with Version read as UInt16 and
        /// the type as Int32. The type is assigned to m_type directly, so any number is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDataFrom(CustomBinaryReader reader)
		{
			Id = reader.ReadGuid();
			Version = reader.ReadUInt16();
			Timestamp = reader.ReadDateTime();
			IsRemoved = reader.ReadBoolean();
			m_type = reader.ReadInt32();
			UserId = reader.ReadGuid();
			MessageKey = reader.ReadString();
			ParamData = reader.ReadString();
		}

        #endregion

        #region IGenericItem Members

        /// <summary>
        /// The friendly name is the message key, so records that share a key get the same name.
        /// </summary>
        public string BinaryFileFriendlyName
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return MessageKey;
			}
		}

        public DateTime ItemTimestamp
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return this.Timestamp;
			}
		}

        public Guid ItemId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return this.Id;
			}
		}

        /// <summary>
        /// The getter always returns Guid.Empty and the setter discards its value.
        /// </summary>
        public Guid CommentId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return Guid.Empty;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
		}

        /// <summary>
        /// Every EventLog reports itself as known.
        /// </summary>
        public bool IsKnown
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return true;
			}
		}

        #endregion
    }
}
