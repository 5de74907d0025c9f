using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
///  Ethernet Statistics. 

/// </summary>
public class RmonDot3Stats : ManagedObject
{
    public RmonDot3Stats():base() {}
    /// <summary>
    /// This links the object both ways: the parent is recorded here and this object is added to the
    /// parent's children. A null pMo throws at the AddManagedObject call.
    /// </summary>
    public RmonDot3Stats(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// This sets all four bits, so dn, rn, status and the extra properties all count as changed at
    /// once. No single field can be marked this way.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    // A count of frames received by the portCore externalPortSubsystem receive side that are not an integral number of octets in length and do not pass the FCS check. The count represented by an instance of this object is incremented when the alignmentError status is returned by the MAC service to the LLC (or other MAC user). Received frames for which multiple error conditions are obtained, according to the conventions of IEEE 802.3 Layer Management, are counted exclusively according to the error status presented to the LLC.
    #region Property alignmentErrors
    ///<summary>
    /// The count represented by an instance of this object is incremented when the alignmentError status is returned by the MAC service to the LLC (or other MAC user).
    ///</summary>
    public ulong AlignmentErrors {
        get {
            return alignmentErrors;
        }
    }
    #endregion
    // A count of times that the carrier sense condition was lost or never asserted when attempting to transmit a frame on a particular portCore externalPortSubsystem.  The count represented by an instance of this object is incremented at most once per transmission attempt, even if the carrier sense condition fluctuates during a transmission attempt.
    #region Property carrierSenseErrors
    ///<summary>
    /// The count represented by an instance of this object is incremented at most once per transmission attempt, even if the carrier sense condition fluctuates during a transmission attempt.
    ///</summary>
    public ulong CarrierSenseErrors {
        get {
            return carrierSenseErrors;
        }
    }
    #endregion
    #region Property childAction
    /// <summary>
    /// Child Action
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    #endregion
    // transient property
    #region Property clearTs
    ///<summary>
    /// The point in time when counters were cleared for the managed object.
    ///</summary>
    public string ClearTs {
        get {
            return clearTs;
        }
    }
    #endregion
    // A count of MAC Control frames received on this interface with an opcode that is not supported on this interface.
    #region Property controlInUnknownOpcodes
    ///<summary>
    /// A count of MAC Control frames received on this interface with an opcode that is not supported on this interface.
    ///</summary>
    public ulong ControlInUnknownOpcodes {
        get {
            return controlInUnknownOpcodes;
        }
    }
    #endregion
    // A count of frames for which the first transmission attempt on a particular portCore externalPortSubsystem is delayed because the medium is busy.  The count represented by an instance of this object does not include frames involved in collisions.
    #region Property deferredTransmissions
    ///<summary>
    /// A count of frames for which the first transmission attempt on a particular interface is delayed because the medium is busy.  
    ///</summary>
    public ulong DeferredTransmissions {
        get {
            return deferredTransmissions;
        }
    }
    #endregion
    // A count of frames for which transmission on a particular portCore externalPortSubsystem fails due to excessive collisions. Frames only counted here are those that experience 16 transmission attempts resulting in a collision for each attempt, as defined in section 4.2.3.2.5 of 802.3 2005; for example, excessiveDeferrals are not counted here.
    #region Property excessiveCollisions
    ///<summary>
    /// A count of frames for which transmission on a particular portCore externalPortSubsystem fails due to excessive collisions. Frames only counted here are those that experience 16 transmission attempts of collisions, for each attempt, according to 802.3 2005; for example, excessiveDeferrals are not counted here.
    ///</summary>
    public ulong ExcessiveCollisions {
        get {
            return excessiveCollisions;
        }
    }
    #endregion
    // A count of frames received by the portCore externalPortSubsystem receive side that are an integral number of octets in length but do not pass the FCS check.  Frames for Q-in-Q are handled as per the spec IEEE 802.1ad Sec 7.3, item c). That is, validate the first frame with untagging it if first VLAN ether type is 0x8100. 
    #region Property fCSErrors
    ///<summary>
    /// A count of frames received that are an integral number of octets in length but do not pass the FCS check. 
    ///</summary>
    public ulong FCSErrors {
        get {
            return fCSErrors;
        }
    }
    #endregion
    // A count of frames received by the portCore externalPortSubsystem receive side exceeds the maximum permitted frame size.  The count represented by an instance of this object is incremented when the frameTooLong status is returned by the MAC service to the LLC (or other MAC user). Received frames for which multiple error conditions are obtained, according to the conventions of IEEE 802.3 Layer Management, are counted exclusively according to the error status presented to the LLC.  Note:  The EtherLike-MIB (RFC 3635) has a similar object (dot3StatsFrameTooLongs) which is kept for backwards compatibility.
    #region Property frameTooLongs
    ///<summary>
    /// A count of frames received that exceeds the maximum permitted frame size.  The count represented by an instance of this object is incremented when the frameTooLong status is returned by the MAC service to the LLC (or other MAC user). Received frames for which multiple error conditions are obtained, according to the conventions of IEEE 802.3 Layer Management, are counted exclusively according to the error status presented to the LLC.  Note:  The EtherLike-MIB (RFC 3635) has a similar object (dot3StatsFrameTooLongs) which is kept for backwards compatibility.
    ///</summary>
    public ulong FrameTooLongs {
        get {
            return frameTooLongs;
        }
    }
    #endregion
    // A count of MAC Control frames received on this interface with an opcode indicating the PAUSE operation.
    #region Property inPauseFrames
    ///<summary>
    /// A count of MAC Control frames received on this interface with an opcode indicating the PAUSE operation.
    ///</summary>
    public ulong InPauseFrames {
        get {
            return inPauseFrames;
        }
    }
    #endregion
    // A count of frames for which reception on a particular portCore externalPortSubsystem fails due to an internal MAC sublayer receive error.
    #region Property internalMacReceiveErrors
    ///<summary>
    /// A count of frames for which reception on a particular interface fails due to an internal MAC sublayer receive error. 
    ///</summary>
    public ulong InternalMacReceiveErrors {
        get {
            return internalMacReceiveErrors;
        }
    }
    #endregion
    // A count of frames for which transmission on a particular portCore externalPortSubsystem fails due to an internal MAC sublayer transmit error.
    #region Property internalMacTransmitErrors
    ///<summary>
    /// A count of frames for which transmission on a particular interface fails due to an internal MAC sublayer transmit error.
    ///</summary>
    public ulong InternalMacTransmitErrors {
        get {
            return internalMacTransmitErrors;
        }
    }
    #endregion
    // The number of times that a collision is detected on a particular portCore externalPortSubsystem later than 512 bits times into the transmission of a packet, plus one collision for every 8 oversize packets detected in half duplex.  Five hundred and twelve bit times corresponds to 51.2 microseconds on a 10 Mbit/s system.  A (late) collision included in a count represented by an instance of this object is also considered as a (generic) collision for purposes of other collision-related statistics.
    #region Property lateCollisions
    ///<summary>
    /// The number of times that a collision is detected later than 512 bits times into the transmission of a packet plus one collision for every 8 oversize packets detected in half duplex.  Five hundred and twelve bit times corresponds to 51.2 microseconds on a 10 Mbit/s system.  A (late) collision included in a count represented by an instance of this object is also considered as a (generic) collision for purposes of other collision-related statistics.
    ///</summary>
    public ulong LateCollisions {
        get {
            return lateCollisions;
        }
    }
    #endregion
    // transient property
    #region Property modTs
    ///<summary>
    /// The timestamp on the object when the object is last modified, e.g. some counter is increased,
    ///</summary>
    public string ModTs {
        get {
            return modTs;
        }
    }
    #endregion
    // A count of frames that are involved in more than one collision and that are then successfully transmitted on a particular portCore externalPortSubsystem. A frame that is counted by a particular instance of the multipleCollisionFrames object is not also counted by the corresponding instance of the singleCollisionFrames object.
    #region Property multipleCollisionFrames
    ///<summary>
    /// A count of frames that have more than one collision and that are then successfully transmitted. A frame that is counted by a particular instance of the multipleCollisionFrames object is not also counted by the corresponding instance of the singleCollisionFrames object. 
    ///</summary>
    public ulong MultipleCollisionFrames {
        get {
            return multipleCollisionFrames;
        }
    }
    #endregion
    // A count of MAC Control frames transmitted on this interface with an opcode indicating the PAUSE operation.
    #region Property outPauseFrames
    ///<summary>
    /// A count of MAC Control frames transmitted on this interface with an opcode indicating the PAUSE operation.
    ///</summary>
    public ulong OutPauseFrames {
        get {
            return outPauseFrames;
        }
    }
    #endregion
    // For a 10 Mb/s MAU, the number of times that the SQE TEST ERROR is received on a particular portCore externalPortSubsystem.  The SQE TEST ERROR is set in accordance with the rules for verification of the correct operation of the SQE (Signal Quality Error) Test function as defined in section 7.2.4.6 of IEEE 802.3 2000 standard.  This counter does not increment on interfaces operating at speeds greater than 10 Mb/s.
    #region Property sQETTestErrors
    ///<summary>
    /// For a 10 Mb/s MAU, the number of times that the SQE TEST ERROR is received, in accordance with the rules for verification of the correct operation of the SQE (Signal Quality Error) Test function as defined in section 7.2.4.6 of IEEE 802.3 2000.
    ///</summary>
    public ulong SQETTestErrors {
        get {
            return sQETTestErrors;
        }
    }
    #endregion
    // A count of frames that are involved in a single collision, and are then successfully transmitted on a particular portCore externalPortSubsystem.
    #region Property singleCollisionFrames
    ///<summary>
    /// A count of frames involved in a single collision that are then successfully transmitted on a particular interface. 
    ///</summary>
    public ulong SingleCollisionFrames {
        get {
            return singleCollisionFrames;
        }
    }
    #endregion
    // A count of frames received by the portCore externalPortSubsystem receive side with a nibble error.  Nibble errors occur when the bit count is not wholly divisible by eight.  The count represented by an instance of this object is incremented when the alignmentError status is returned by the MAC service to the LLC (or other MAC user).  Received frames for which multiple error conditions are obtained, according to the conventions of IEEE 802.3 Layer Management, are counted exclusively according to the error status presented to the LLC.  This counter does not operate in 100Mb/s and Gigabit operational modes.
    #region Property symbolErrors
    ///<summary>
    /// A count of frames received with a nibble error.  Nibble errors occur when the bit count is not wholly divisible by eight.  The count represented by an instance of this object is incremented when the alignmentError status is returned by the MAC service to the LLC (or other MAC user).  Received frames for which multiple error conditions are obtained, according to the conventions of IEEE 802.3 Layer Management, are counted exclusively according to the error status presented to the LLC. This counter does not operate in 100Mb/s and Gigabit operational modes. 
    ///</summary>
    public ulong SymbolErrors {
        get {
            return symbolErrors;
        }
    }
    #endregion
    #region ACI autogenerated code
    /// <summary>
    /// The cast throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) 
    {
        child.Add((AciBase)mo);  
    }
    #region Writing as XML
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // The default element name is "rmonDot3Stats", the same name Meta gives as this class's
        // XML name. The overload below lets a caller write the same object under a different tag.
        WriteXml(w, "rmonDot3Stats", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // In a Dirty write, a clean object gives no element at all, and its children are skipped
        // too. Any other option always writes the start and end element, even if no attribute
        // follows.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("AlignmentErrors"))
        {
           // XmlConvert writes the counters in invariant form with no culture-specific separators.
           // That keeps the output readable by XmlConvert.ToUInt64 on load.
           w.WriteAttributeString("alignmentErrors", XmlConvert.ToString((alignmentErrors)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("CarrierSenseErrors"))
        {
           w.WriteAttributeString("carrierSenseErrors", XmlConvert.ToString((carrierSenseErrors)));
        }
        if (option == WriteXmlOption.All)
        {
           // childAction, clearTs and modTs are only filled from XML. If they were never loaded
           // they are null, and WriteAttributeString then writes an empty value.
           w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
           w.WriteAttributeString("clearTs", clearTs);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ControlInUnknownOpcodes"))
        {
           w.WriteAttributeString("controlInUnknownOpcodes", XmlConvert.ToString((controlInUnknownOpcodes)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DeferredTransmissions"))
        {
           w.WriteAttributeString("deferredTransmissions", XmlConvert.ToString((deferredTransmissions)));
        }
        // In a Dirty write only four things can appear: dn, rn, status and the extra properties.
        // Each one depends on its own bit in dirtyMask0. The counters and timestamps are written
        // only with WriteXmlOption.All, because they are read-only, so a partial write never
        // carries them.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ExcessiveCollisions"))
        {
           w.WriteAttributeString("excessiveCollisions", XmlConvert.ToString((excessiveCollisions)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FCSErrors"))
        {
           w.WriteAttributeString("fCSErrors", XmlConvert.ToString((fCSErrors)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FrameTooLongs"))
        {
           w.WriteAttributeString("frameTooLongs", XmlConvert.ToString((frameTooLongs)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("InPauseFrames"))
        {
           w.WriteAttributeString("inPauseFrames", XmlConvert.ToString((inPauseFrames)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("InternalMacReceiveErrors"))
        {
           w.WriteAttributeString("internalMacReceiveErrors", XmlConvert.ToString((internalMacReceiveErrors)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("InternalMacTransmitErrors"))
        {
           w.WriteAttributeString("internalMacTransmitErrors", XmlConvert.ToString((internalMacTransmitErrors)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("LateCollisions"))
        {
           w.WriteAttributeString("lateCollisions", XmlConvert.ToString((lateCollisions)));
        }
        if (option == WriteXmlOption.All)
        {
           w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("MultipleCollisionFrames"))
        {
           w.WriteAttributeString("multipleCollisionFrames", XmlConvert.ToString((multipleCollisionFrames)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("OutPauseFrames"))
        {
           w.WriteAttributeString("outPauseFrames", XmlConvert.ToString((outPauseFrames)));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
        {
            // If rn is empty but dn is set, rn is taken from the last path segment of dn. For
            // example, a dn of "a/b/dbgDot3Stats" is written as rn "dbgDot3Stats". If dn holds no
            // "/", the whole dn is used.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("SQETTestErrors"))
        {
           w.WriteAttributeString("sQETTestErrors", XmlConvert.ToString((sQETTestErrors)));
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("SingleCollisionFrames"))
        {
           w.WriteAttributeString("singleCollisionFrames", XmlConvert.ToString((singleCollisionFrames)));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("SymbolErrors"))
        {
           w.WriteAttributeString("symbolErrors", XmlConvert.ToString((symbolErrors)));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
        {
            // Extra properties are written with the first letter made lower case, which undoes the
            // upper-casing done when loading. An attribute name already written above would appear
            // twice, and XmlWriter rejects that.
            foreach (string c in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
            }
        }
        // Children are written after all attributes, because no attribute can follow child content
        // in the same element. They are written with the same option, so a Dirty pass also filters
        // them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    #endregion
    #region Loading from XML 
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto the
        // attributes. After that move it no longer describes the element.
        bool empty = r.IsEmptyElement;
        // The handle is set before any child is created, and the same handle is passed down to
        // every child.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {switch(r.Name) {
                case "alignmentErrors":
                this.alignmentErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                case "carrierSenseErrors":
                this.carrierSenseErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                case "childAction":
                this.childAction = r.Value;
                    break;
                case "clearTs":
                this.clearTs = r.Value;
                    break;
                case "controlInUnknownOpcodes":
                this.controlInUnknownOpcodes = XmlConvert.ToUInt64(r.Value);
                    break;
                case "deferredTransmissions":
                this.deferredTransmissions = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dn":
                this.dn = r.Value;
                    break;
                case "excessiveCollisions":
                this.excessiveCollisions = XmlConvert.ToUInt64(r.Value);
                    break;
                case "fCSErrors":
                this.fCSErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                case "frameTooLongs":
                this.frameTooLongs = XmlConvert.ToUInt64(r.Value);
                    break;
                case "inPauseFrames":
                this.inPauseFrames = XmlConvert.ToUInt64(r.Value);
                    break;
                case "internalMacReceiveErrors":
                this.internalMacReceiveErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                case "internalMacTransmitErrors":
                this.internalMacTransmitErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lateCollisions":
                this.lateCollisions = XmlConvert.ToUInt64(r.Value);
                    break;
                case "modTs":
                this.modTs = r.Value;
                    break;
                case "multipleCollisionFrames":
                this.multipleCollisionFrames = XmlConvert.ToUInt64(r.Value);
                    break;
                case "outPauseFrames":
                this.outPauseFrames = XmlConvert.ToUInt64(r.Value);
                    break;
                case "rn":
                // Attributes are read in document order, so an empty rn is only derived from dn if
                // the dn attribute came earlier. Otherwise this.dn is still unset and rn stays
                // empty.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                    break;
                case "sQETTestErrors":
                this.sQETTestErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                case "singleCollisionFrames":
                this.singleCollisionFrames = XmlConvert.ToUInt64(r.Value);
                    break;
                case "status":
                this.status = r.Value;
                    break;
                case "symbolErrors":
                this.symbolErrors = XmlConvert.ToUInt64(r.Value);
                    break;
                default:
                    // Unknown attributes are stored with the first letter made upper case. On
                    // write they are lowered again, so a round trip keeps the original attribute
                    // name. In the default branch that exception is not caught and leaves
                    // LoadFromXml.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }} catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;    
            }
        }
        // A self-closing element has no children and no end tag. If the loop below read on, it
        // would consume nodes that belong to the parent.
        if (empty) return;
        // Each child element is built by ClassFactory from its tag name and loads itself,
        // including its own subtree. The first EndElement seen at this level closes this element
        // and stops the loop. Text and other nodes between children are skipped.
        while(r.Read())
        {
            if(r.NodeType == XmlNodeType.EndElement) break;
            if(r.NodeType != XmlNodeType.Element) continue;
            AciBase ChildManagedObject = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is added before it is loaded. So if loading throws, the child is already
            // in the list in a partly filled state.
            child.Add(ChildManagedObject);
            ChildManagedObject.LoadFromXml(r, Acihandle);
        }
    }
    #endregion
    #region Making Dn
    /// <summary>
    /// This always returns the literal "None". No parent dn is built from this object's fields.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    #endregion
    #region Static Meta information
    public static string[] AccessPrivilege = new string[] {""};
    #region Property meta
    #region Property AlignmentErrors
    /// <summary>
    /// The range given here is 0 to 4294967295, the 32-bit unsigned span. The field itself is a
    /// ulong, and neither LoadFromXml nor any other code shown here enforces this range.
    /// </summary>
    public static readonly AciPropertyMeta AlignmentErrorsMeta = new AciPropertyMeta("AlignmentErrors", "alignmentErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property CarrierSenseErrors
    public static readonly AciPropertyMeta CarrierSenseErrorsMeta = new AciPropertyMeta("CarrierSenseErrors", "carrierSenseErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property ClearTs
    /// <summary>
    /// ClearTs and ModTs accept an ISO-like timestamp to milliseconds, with an optional positive
    /// offset, or the literal "never" as their default value. The pattern has no anchors.
    /// </summary>
    public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    #endregion
    #region Property ControlInUnknownOpcodes
    public static readonly AciPropertyMeta ControlInUnknownOpcodesMeta = new AciPropertyMeta("ControlInUnknownOpcodes", "controlInUnknownOpcodes", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property DeferredTransmissions
    public static readonly AciPropertyMeta DeferredTransmissionsMeta = new AciPropertyMeta("DeferredTransmissions", "deferredTransmissions", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property Dn
    /// <summary>
    /// Dn and Rn carry length bounds of 0 and 256. No other property in this class has a length
    /// bound.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property ExcessiveCollisions
    public static readonly AciPropertyMeta ExcessiveCollisionsMeta = new AciPropertyMeta("ExcessiveCollisions", "excessiveCollisions", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property FCSErrors
    public static readonly AciPropertyMeta FCSErrorsMeta = new AciPropertyMeta("FCSErrors", "fCSErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property FrameTooLongs
    public static readonly AciPropertyMeta FrameTooLongsMeta = new AciPropertyMeta("FrameTooLongs", "frameTooLongs", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property InPauseFrames
    public static readonly AciPropertyMeta InPauseFramesMeta = new AciPropertyMeta("InPauseFrames", "inPauseFrames", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property InternalMacReceiveErrors
    public static readonly AciPropertyMeta InternalMacReceiveErrorsMeta = new AciPropertyMeta("InternalMacReceiveErrors", "internalMacReceiveErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property InternalMacTransmitErrors
    public static readonly AciPropertyMeta InternalMacTransmitErrorsMeta = new AciPropertyMeta("InternalMacTransmitErrors", "internalMacTransmitErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property LateCollisions
    public static readonly AciPropertyMeta LateCollisionsMeta = new AciPropertyMeta("LateCollisions", "lateCollisions", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property ModTs
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    #endregion
    #region Property MultipleCollisionFrames
    public static readonly AciPropertyMeta MultipleCollisionFramesMeta = new AciPropertyMeta("MultipleCollisionFrames", "multipleCollisionFrames", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property OutPauseFrames
    public static readonly AciPropertyMeta OutPauseFramesMeta = new AciPropertyMeta("OutPauseFrames", "outPauseFrames", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property Rn
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property SQETTestErrors
    public static readonly AciPropertyMeta SQETTestErrorsMeta = new AciPropertyMeta("SQETTestErrors", "sQETTestErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property SingleCollisionFrames
    public static readonly AciPropertyMeta SingleCollisionFramesMeta = new AciPropertyMeta("SingleCollisionFrames", "singleCollisionFrames", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property Status
    /// <summary>
    /// Status is the only read-write property. Its pattern allows up to three comma-separated
    /// values from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #region Property SymbolErrors
    public static readonly AciPropertyMeta SymbolErrorsMeta = new AciPropertyMeta("SymbolErrors", "symbolErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion
    #endregion
    /// <summary>
    /// The property list is in alphabetical order, which matches the order of the attributes in
    /// WriteXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RmonDot3Stats", "rmonDot3Stats", "dbgDot3Stats", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new AciPropertyMeta[] {AlignmentErrorsMeta, CarrierSenseErrorsMeta, ClearTsMeta, ControlInUnknownOpcodesMeta, DeferredTransmissionsMeta, DnMeta, ExcessiveCollisionsMeta, FCSErrorsMeta, FrameTooLongsMeta, InPauseFramesMeta, InternalMacReceiveErrorsMeta, InternalMacTransmitErrorsMeta, LateCollisionsMeta, ModTsMeta, MultipleCollisionFramesMeta, OutPauseFramesMeta, RnMeta, SQETTestErrorsMeta, SingleCollisionFramesMeta, StatusMeta, SymbolErrorsMeta} );
    #endregion
    #region Private storage
    private ulong alignmentErrors;
    private ulong carrierSenseErrors;
    private string childAction;
    private string clearTs;
    private ulong controlInUnknownOpcodes;
    private ulong deferredTransmissions;
    private ulong excessiveCollisions;
    private ulong fCSErrors;
    private ulong frameTooLongs;
    private ulong inPauseFrames;
    private ulong internalMacReceiveErrors;
    private ulong internalMacTransmitErrors;
    private ulong lateCollisions;
    private string modTs;
    private ulong multipleCollisionFrames;
    private ulong outPauseFrames;
    private ulong sQETTestErrors;
    private ulong singleCollisionFrames;
    private ulong symbolErrors;
    private const uint FLD_MASK0 = 15u;
    #endregion
    #region propertyIndex dictionary
    private static Dictionary<string, int> propertyIndex = null;
    #endregion
    #endregion
}
}
