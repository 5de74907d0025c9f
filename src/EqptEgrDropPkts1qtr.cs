/*
 * Holds a read-only record of values and moves it between XML and memory. The values are arranged
 * as three parallel groups of twelve fields (afdWred, buffer, error) plus count, offset, timestamp
 * and naming fields. Only LoadFromXml assigns these fields: it maps each attribute onto its field,
 * stores unknown or unparsable ones in xtraProperty, then builds one child per nested element
 * through ClassFactory. WriteXml emits the same attributes in alphabetical order followed by the
 * children, but writes attributes only for the full form. The META region describes each attribute
 * with an AciPropertyMeta and gathers them into one AciMoMeta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.ComponentModel;

#pragma warning disable 1591

namespace Calranex.Aci {

/// <summary>
/// Builds on ManagedObject; dn, rn, status, child, xtraProperty and dirtyMask0 are used here
/// without being declared, so they are inherited state shared by the XML methods, the constructors
/// and MarkDirty.
/// </summary>
public class EqptEgrDropPkts1qtr : ManagedObject
{
    /// <summary>
    /// Each of the three groups uses the same suffix layout: Avg, Base, Cum, Last, Max, Min and Per
    /// are ulong, Rate is double, Spct is ushort, Thr is string, Tr is signed long and TrBase is
    /// ulong. A type change to one field needs matching edits in its property, its LoadFromXml
    /// conversion and its Meta entry.
    /// </summary>
    private ulong afdWredAvg;
    private ulong afdWredBase;
    private ulong afdWredCum;
    private ulong afdWredLast;
    private ulong afdWredMax;
    private ulong afdWredMin;
    private ulong afdWredPer;
    private double afdWredRate;
    private ushort afdWredSpct;
    /// <summary>
    /// Holds the attribute text exactly as read; LoadFromXml assigns it without applying the
    /// comma-separated form described by AfdWredThrMeta.
    /// </summary>
    private string afdWredThr;
    /// <summary>
    /// The Tr fields are the only signed integers in each group, so LoadFromXml accepts a value
    /// such as "-3" here, while the same text for an unsigned field like afdWredTrBase fails
    /// conversion and lands in xtraProperty instead.
    /// </summary>
    private long afdWredTr;
    private ulong afdWredTrBase;
    /// <summary>
    /// Start of the buffer group, laid out field for field like the afdWred group above.
    /// </summary>
    private ulong bufferAvg;
    private ulong bufferBase;
    private ulong bufferCum;
    private ulong bufferLast;
    private ulong bufferMax;
    private ulong bufferMin;
    private ulong bufferPer;
    private double bufferRate;
    private ushort bufferSpct;
    private string bufferThr;
    private long bufferTr;
    private ulong bufferTrBase;
    /// <summary>
    /// Read and written as the childAction attribute like the others, but exposed only through a
    /// protected internal getter and left out of the Meta property list.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so an attribute value such as "70000" exceeds 65535 and
    /// throws. cnt then keeps its previous value while the raw text goes to xtraProperty.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Start of the error group, again with the same twelve-field layout and types.
    /// </summary>
    private ulong errorAvg;
    private ulong errorBase;
    private ulong errorCum;
    private ulong errorLast;
    private ulong errorMax;
    private ulong errorMin;
    private ulong errorPer;
    private double errorRate;
    private ushort errorSpct;
    private string errorThr;
    private long errorTr;
    private ulong errorTrBase;
    /// <summary>
    /// The only uint field; parsed with XmlConvert.ToUInt32 and written back with
    /// XmlConvert.ToString.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// modTs, repIntvEnd and repIntvStart keep timestamp text as plain strings; no date parsing
    /// happens on read or write, so the text round-trips unchanged.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// MarkDirty copies this constant into the inherited dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 15;

    private static Dictionary<string, int> propertyIndex;
    

    /// <summary>
    /// Leaves every field at its type default, zero for numbers and null for strings, until
    /// LoadFromXml fills it.
    /// </summary>
    public EqptEgrDropPkts1qtr() { }

    /// <summary>
    /// Records the parent first and then registers this object in the parent, so by the time
    /// AddManagedObject runs the new object already knows its parent.
    /// </summary>
    public EqptEgrDropPkts1qtr(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    

    
    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 rather than combining it with the existing bits, so any bits
    /// outside the constant are cleared. WriteXml with the Dirty option then consults IsDirty to
    /// decide whether to write anything.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    
    

    /// <summary>
    /// Every property below is getter-only, so each reports the value from the last LoadFromXml
    /// call that parsed its attribute, or the type default if the attribute was absent or failed to
    /// convert.
    /// </summary>
    public ulong AfdWredAvg { get { return afdWredAvg; } }
    
    public ulong AfdWredBase { get { return afdWredBase; } }
    
    public ulong AfdWredCum { get { return afdWredCum; } }
    
    public ulong AfdWredLast { get { return afdWredLast; } }
    
    public ulong AfdWredMax { get { return afdWredMax; } }
    
    public ulong AfdWredMin { get { return afdWredMin; } }
    
    public ulong AfdWredPer { get { return afdWredPer; } }
    
    /// <summary>
    /// Double-valued; XmlConvert handles it in culture-invariant form, so "0.5" parses the same on
    /// every machine and a comma decimal separator is rejected.
    /// </summary>
    public double AfdWredRate { get { return afdWredRate; } }
    
    public ushort AfdWredSpct { get { return afdWredSpct; } }
    
    public string AfdWredThr { get { return afdWredThr; } }
    
    /// <summary>
    /// Signed, unlike the neighbouring ulong values, so it can hold a negative number read from
    /// XML.
    /// </summary>
    public long AfdWredTr { get { return afdWredTr; } }
    
    public ulong AfdWredTrBase { get { return afdWredTrBase; } }
    
    public ulong BufferAvg { get { return bufferAvg; } }
    
    public ulong BufferBase { get { return bufferBase; } }
    
    public ulong BufferCum { get { return bufferCum; } }
    
    public ulong BufferLast { get { return bufferLast; } }
    
    public ulong BufferMax { get { return bufferMax; } }
    
    public ulong BufferMin { get { return bufferMin; } }
    
    public ulong BufferPer { get { return bufferPer; } }
    
    public double BufferRate { get { return bufferRate; } }
    
    public ushort BufferSpct { get { return bufferSpct; } }
    
    public string BufferThr { get { return bufferThr; } }
    
    public long BufferTr { get { return bufferTr; } }
    
    public ulong BufferTrBase { get { return bufferTrBase; } }
    
    /// <summary>
    /// Visible only to derived types and this assembly, unlike the public getters around it.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    
    /// <summary>
    /// ushort, so the largest value it can receive from XML is 65535.
    /// </summary>
    public ushort Cnt { get { return cnt; } }
    
    public ulong ErrorAvg { get { return errorAvg; } }
    
    public ulong ErrorBase { get { return errorBase; } }
    
    public ulong ErrorCum { get { return errorCum; } }
    
    public ulong ErrorLast { get { return errorLast; } }
    
    public ulong ErrorMax { get { return errorMax; } }
    
    public ulong ErrorMin { get { return errorMin; } }
    
    public ulong ErrorPer { get { return errorPer; } }
    
    public double ErrorRate { get { return errorRate; } }
    
    public ushort ErrorSpct { get { return errorSpct; } }
    
    public string ErrorThr { get { return errorThr; } }
    
    public long ErrorTr { get { return errorTr; } }
    
    public ulong ErrorTrBase { get { return errorTrBase; } }
    
    public uint LastCollOffset { get { return lastCollOffset; } }
    
    public string ModTs { get { return modTs; } }
    
    public string RepIntvEnd { get { return repIntvEnd; } }
    
    public string RepIntvStart { get { return repIntvStart; } }
    
    /// <summary>
    /// Casts the argument to AciBase before adding it to the inherited child list; an object whose
    /// runtime type is not AciBase throws InvalidCastException here. The added object joins the
    /// same list that LoadFromXml fills.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    
    /// <summary>
    /// Writes under the fixed element name eqptEgrDropPkts1qtr by delegating to the named overload
    /// with the same option.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptEgrDropPkts1qtr", option);
    }

    /// <summary>
    /// Writes one element named localName, its attributes in alphabetical order with dn and rn
    /// included, then the children, then the end tag. With WriteXmlOption.All every attribute is
    /// written. With any other option none are, because each attribute sits behind its own All
    /// check, and only the element shell and children remain.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option and a clean object, the method returns before WriteStartElement,
        // so the output contains no element at all for this object rather than an empty one.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);

        // The All test is repeated per attribute instead of once around the block; moving an
        // attribute outside its check would emit it for the Dirty option too.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(afdWredAvg));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredBase", XmlConvert.ToString(afdWredBase));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredCum", XmlConvert.ToString(afdWredCum));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredLast", XmlConvert.ToString(afdWredLast));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredMax", XmlConvert.ToString(afdWredMax));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredMin", XmlConvert.ToString(afdWredMin));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredPer", XmlConvert.ToString(afdWredPer));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredRate", XmlConvert.ToString(afdWredRate));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(afdWredSpct));
        }
        
        if (option == WriteXmlOption.All) {
            // String fields are passed through as stored, with no conversion, so whatever text
            // LoadFromXml captured is written back as is.
            w.WriteAttributeString("afdWredThr", afdWredThr);
        }
        
        if (option == WriteXmlOption.All) {
            // Signed long, so a negative value appears with a leading minus sign in the output.
            w.WriteAttributeString("afdWredTr", XmlConvert.ToString(afdWredTr));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("afdWredTrBase", XmlConvert.ToString(afdWredTrBase));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferBase", XmlConvert.ToString(bufferBase));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferLast", XmlConvert.ToString(bufferLast));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferThr", bufferThr);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(bufferTrBase));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        
        if (option == WriteXmlOption.All) {
            // dn is written between cnt and errorAvg to keep the alphabetical order; LoadFromXml
            // relies on dn preceding rn when it derives rn from dn.
            w.WriteAttributeString("dn", dn);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorThr", errorThr);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        
        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is not, the regex removes the longest leading part of dn
            // that ends in a slash at bracket depth zero, with the balancing group d tracking open
            // brackets. For dn "a/b-[x/y]/c" the slash inside the brackets is skipped and rn
            // becomes "c". For dn "p-[x/y]" no top-level slash exists, the regex finds no match
            // and dn is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        
        if (option == WriteXmlOption.All) {
            // status is inherited and written last in the alphabetical sequence.
            w.WriteAttributeString("status", status);
        }
        
        // Children are written after all attributes and before WriteEndElement, since an XmlWriter
        // cannot add attributes once child content has started and the children must sit inside
        // this element. childWriteXml receives the same option this call was given.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the element the reader is positioned on: first its attributes into fields, then,
    /// unless the element is self-closing, each nested element as a child object, returning at this
    /// element's end tag. The handle is stored before any parsing and is passed on to every child
    /// load.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because once the reader sits on an attribute
        // node IsEmptyElement reports false and a self-closing element would be mistaken for one
        // with content.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // MoveToNextAttribute visits attributes in document order, so later cases see fields set
        // by earlier ones; only the rn case depends on this.
        while (r.MoveToNextAttribute()) {
            try {
                // Names are matched exactly and case-sensitively, so an attribute spelt
                // "AfdWredAvg" falls to the default branch rather than filling afdWredAvg.
                switch (r.Name) {
                    
                    case "afdWredAvg":
                        // Conversion happens before the assignment, so a value such as "-1" or
                        // "abc" throws and skips the assignment. The field keeps whatever it held
                        // before this call.
                        afdWredAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredBase":
                        afdWredBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredCum":
                        afdWredCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredLast":
                        afdWredLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredMax":
                        afdWredMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredMin":
                        afdWredMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredPer":
                        afdWredPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "afdWredRate":
                        afdWredRate = XmlConvert.ToDouble(r.Value);
                        break;
                    
                    case "afdWredSpct":
                        // A value above 65535 overflows the ushort conversion and is diverted to
                        // xtraProperty by the catch below.
                        afdWredSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "afdWredThr":
                        // Stored verbatim; an empty attribute leaves an empty string, not null.
                        afdWredThr = r.Value;
                        break;
                    
                    case "afdWredTr":
                        // Signed parse, so "-3" is accepted here, giving afdWredTr the value -3.
                        afdWredTr = XmlConvert.ToInt64(r.Value);
                        break;
                    
                    case "afdWredTrBase":
                        afdWredTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferAvg":
                        bufferAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferBase":
                        bufferBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferCum":
                        bufferCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferLast":
                        bufferLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferMax":
                        bufferMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferMin":
                        bufferMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferPer":
                        bufferPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "bufferRate":
                        bufferRate = XmlConvert.ToDouble(r.Value);
                        break;
                    
                    case "bufferSpct":
                        bufferSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "bufferThr":
                        bufferThr = r.Value;
                        break;
                    
                    case "bufferTr":
                        bufferTr = XmlConvert.ToInt64(r.Value);
                        break;
                    
                    case "bufferTrBase":
                        bufferTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "childAction":
                        childAction = r.Value;
                        break;
                    
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "dn":
                        // dn has to be set before the rn case runs for rn derivation to work;
                        // WriteXml emits dn earlier than rn, so its own output satisfies this.
                        dn = r.Value;
                        break;
                    
                    case "errorAvg":
                        errorAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorBase":
                        errorBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorCum":
                        errorCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorLast":
                        errorLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorMax":
                        errorMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorMin":
                        errorMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorPer":
                        errorPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "errorRate":
                        errorRate = XmlConvert.ToDouble(r.Value);
                        break;
                    
                    case "errorSpct":
                        errorSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "errorThr":
                        errorThr = r.Value;
                        break;
                    
                    case "errorTr":
                        errorTr = XmlConvert.ToInt64(r.Value);
                        break;
                    
                    case "errorTrBase":
                        errorTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    
                    case "modTs":
                        modTs = r.Value;
                        break;
                    
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    
                    case "rn":
                        // A non-empty rn is kept verbatim. An empty rn is derived from dn with the
                        // same bracket-aware regex as WriteXml, so dn "a/b-[x/y]/c" gives rn "c".
                        // If rn comes before dn in the element and dn is still empty, rn stays
                        // empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "status":
                        // status is the only ReadWrite property in the Meta list, yet it is read
                        // here the same way as the read-only ones.
                        status = r.Value;
                        break;
                    
                    default:
                        // Any attribute without its own case is kept in xtraProperty under the
                        // Utils.FirstCharUpper form of its name. If Add throws, the catch below
                        // stores the value through the indexer under the same key instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Catches every exception from the conversions and from Add, and records the raw
                // attribute text under the same key the default branch uses, overwriting any
                // earlier entry; the typed field itself is left untouched.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no content and no end tag, so reading further would consume
        // nodes that belong to the parent.
        if (isEmpty) {
            return;
        }
        // After the attribute loop, Read moves past this element's start tag into its content, one
        // node at a time; if the input ends first, the method simply returns.
        while (r.Read()) {
            // This element's own end tag is the first end tag reached here only if each child's
            // LoadFromXml consumes its subtree through its own end tag. A child that stopped
            // earlier would make this loop end at that child's end tag instead.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace, comments and other non-element nodes are skipped without being
            // stored.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The switch has only a default branch, so every nested element name, whatever it is,
            // is handed to ClassFactory.
            switch (r.Name) {
            default:
                AciBase child = ClassFactory.CreateObject(r.Name);
                // this.child names the inherited list, because the local variable child shadows
                // it. The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
                break;
            }
        }
    }

    
    /// <summary>
    /// Returns the fixed text "None" whatever dn, rn or the parent hold; String.Format with no
    /// arguments returns its format string as is.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

    

    

    #region META
    /// <summary>
    /// Lists the single privilege name admin, the same one given to the AciMoMeta at the end of the
    /// region.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
    };
    

    
    
    /// <summary>
    /// Each property meta passes the property name, the XML attribute name that WriteXml and
    /// LoadFromXml use, the field's CLR type, _VersionMeta.Version102j, an access type, two further
    /// values, a pattern, a string array and the range array {"0-4294967295"}. The range is
    /// identical across the list, and most entries pass null for the two values and the pattern.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// The pattern describes a comma-separated list of names from one fixed set: up to 57
    /// name-plus-comma repetitions followed by an optional final name, so at most 58 names. For
    /// "maxCrit,avgWarn", "maxCrit," matches one repetition and "avgWarn" the final name.
    /// BufferThrMeta and ErrorThrMeta repeat this exact pattern, so an edit to the set must be made
    /// in all three.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// The Tr entries are the only ones typed long; every other integer entry uses an unsigned
    /// type.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// Same list pattern as AfdWredThrMeta, here describing bufferThr.
    /// </summary>
    public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// Typed ushort to match cnt, whose conversion in LoadFromXml fails for values above 65535.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// Dn and Rn are the only entries that pass 0 and 256 where the others pass null, null; the dn
    /// and rn they describe are inherited fields rather than members declared in this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], 
                new string[] {"0-4294967295"});
                
    
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// Third copy of the Thr list pattern, here describing errorThr.
    /// </summary>
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// The only entry typed uint, matching lastCollOffset.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// The pattern reads a four-digit year, a month from 01 to 12, a two-digit day up to 31, a
    /// literal T, an hour from 00 to 23, and minutes and seconds from 00 to 59. These are followed
    /// by an optional dot with exactly three digits and an optional offset that starts with a plus
    /// sign. Unlike the two interval entries, ModTs passes the names defaultValue and never in its
    /// string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"} , 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern with an empty string array.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[0], 
                new string[] {"0-4294967295"});
    
    
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[0], 
                new string[] {"0-4294967295"});
    
    
    /// <summary>
    /// Describes the rn that WriteXml and LoadFromXml derive from dn when the stored or read rn is
    /// empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], 
                new string[] {"0-4294967295"});
                
    
    /// <summary>
    /// The only entry with ReadWrite access; its pattern accepts up to three comma-separated words
    /// drawn from created, modified and deleted. For example, "created,modified" matches as one
    /// repetition and one final word.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[0], 
                new string[] {"0-4294967295"});
    

    /// <summary>
    /// Binds the class name to the element name eqptEgrDropPkts1qtr that WriteXml uses and to the
    /// text CDeqptEgrDropPkts1qtr, with OutputOnly access, an empty first string array and the
    /// admin privilege. The 44 property metas follow the order in which WriteXml writes attributes,
    /// except that childAction, which WriteXml does write, has no meta here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPkts1qtr", "eqptEgrDropPkts1qtr", "CDeqptEgrDropPkts1qtr",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], 
                new string[] { "admin" },
                new AciPropertyMeta[] {
                    AfdWredAvgMeta,
                    AfdWredBaseMeta,
                    AfdWredCumMeta,
                    AfdWredLastMeta,
                    AfdWredMaxMeta,
                    AfdWredMinMeta,
                    AfdWredPerMeta,
                    AfdWredRateMeta,
                    AfdWredSpctMeta,
                    AfdWredThrMeta,
                    AfdWredTrMeta,
                    AfdWredTrBaseMeta,
                    BufferAvgMeta,
                    BufferBaseMeta,
                    BufferCumMeta,
                    BufferLastMeta,
                    BufferMaxMeta,
                    BufferMinMeta,
                    BufferPerMeta,
                    BufferRateMeta,
                    BufferSpctMeta,
                    BufferThrMeta,
                    BufferTrMeta,
                    BufferTrBaseMeta,
                    CntMeta,
                    DnMeta,
                    ErrorAvgMeta,
                    ErrorBaseMeta,
                    ErrorCumMeta,
                    ErrorLastMeta,
                    ErrorMaxMeta,
                    ErrorMinMeta,
                    ErrorPerMeta,
                    ErrorRateMeta,
                    ErrorSpctMeta,
                    ErrorThrMeta,
                    ErrorTrMeta,
                    ErrorTrBaseMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta,
                }
                );
    #endregion
}

}
#pragma warning restore 1591
