/*
 * Defines a protobuf-net message contract carrying four int values, start and end time strings,
 * and three lists of ActivityItemProto, under field numbers 1 through 9. The serializer reads and
 * writes the public properties through their attributes. Fields on the wire that match no member
 * are kept in the extension object, so they are written back out on the next serialization.
 */
namespace lanmetia {
    
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    
    
    [ProtoBuf.ProtoContract(Name="ActivityDialItemProto")]
    [System.Serializable()]
    public class ActivityDialItemProto : ProtoBuf.IExtensible {
        
        private int _id;
        
        /// <summary>
        /// Starting at the empty string keeps the property non-null after construction and equal to
        /// its declared default, so a fresh instance sends no endTime at all.
        /// </summary>
        private string _endTime = string.Empty;
        
        private int _currentNum;
        
        private int _maxNum;
        
        /// <summary>
        /// Readonly with getter-only properties: protobuf-net adds decoded items to the existing
        /// list instead of replacing it, so deserializing into an already filled instance appends.
        /// </summary>
        private readonly System.Collections.Generic.List<ActivityItemProto> _rewardList = new System.Collections.Generic.List<ActivityItemProto>();
        
        private readonly System.Collections.Generic.List<ActivityItemProto> _luckyRewardList = new System.Collections.Generic.List<ActivityItemProto>();
        
        private readonly System.Collections.Generic.List<ActivityItemProto> _drawRewardList = new System.Collections.Generic.List<ActivityItemProto>();
        
        private string _startTime = string.Empty;
        
        private int _rechargeNum;
        
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member used only by protobuf-net; the storage behind extensionObject
		/// is created lazily when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
        
        /// <summary>
        /// IsRequired=true makes id always written, even when it is 0; TwosComplement is plain
        /// varint, so a negative id takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// With IsRequired=false and this DefaultValue, protobuf-net skips writing the field when
        /// it equals "", and a reader that finds it absent keeps the initializer value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="endTime", DataFormat=ProtoBuf.DataFormat.Default)]
        public string endTime {
            get {
                return this._endTime;
            }
            set {
                this._endTime = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name="currentNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int currentNum {
            get {
                return this._currentNum;
            }
            set {
                this._currentNum = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoBuf.ProtoMember(4, IsRequired=false, Name="maxNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int maxNum {
            get {
                return this._maxNum;
            }
            set {
                this._maxNum = value;
            }
        }
        
        /// <summary>
        /// Each element goes out as its own nested field-5 entry, and an empty list writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(5, Name="rewardList", DataFormat=ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ActivityItemProto> rewardList {
            get {
                return this._rewardList;
            }
        }
        
        [ProtoBuf.ProtoMember(6, Name="luckyRewardList", DataFormat=ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ActivityItemProto> luckyRewardList {
            get {
                return this._luckyRewardList;
            }
        }
        
        [ProtoBuf.ProtoMember(7, Name="drawRewardList", DataFormat=ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ActivityItemProto> drawRewardList {
            get {
                return this._drawRewardList;
            }
        }
        
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(8, IsRequired=false, Name="startTime", DataFormat=ProtoBuf.DataFormat.Default)]
        public string startTime {
            get {
                return this._startTime;
            }
            set {
                this._startTime = value;
            }
        }
        
        /// <summary>
        /// A value of 0 is never written, so a receiver cannot tell an explicit 0 from a missing
        /// field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoBuf.ProtoMember(9, IsRequired=false, Name="rechargeNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int rechargeNum {
            get {
                return this._rechargeNum;
            }
            set {
                this._rechargeNum = value;
            }
        }
    }
}
