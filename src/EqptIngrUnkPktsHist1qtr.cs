/*
 * Holds one record of two parallel counter groups, unclassified and unicast, each with avg, cum,
 * max, min, per, rate, spct, thr and tr values, plus count, index, offset and interval fields, all
 * exposed through getters only. LoadFromXml is the only code here that fills these fields. It
 * parses each XML attribute into its typed field and parks unknown or unparseable ones in
 * xtraProperty. It then builds each nested element through ClassFactory and loads it into child.
 * WriteXml reverses this, writing attributes in All mode before handing off to childWriteXml,
 * while MakeRn and the static Meta objects describe how the record is named and typed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
#region eqptIngrUnkPktsHist1qtr
///<summary>
/// Unknown Unicast/Multicast Packets ingress historical stats in 1qtr granularity.
///</summary>
public class EqptIngrUnkPktsHist1qtr : ManagedObject
{
	#region PropTags
#region ChildAction
    /// <summary>
    /// Unlike the other properties, this getter is protected internal, and childAction has no
    /// AciPropertyMeta entry below, though LoadFromXml reads it and WriteXml writes it in All mode.
    /// </summary>
    private string childAction;
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
 #endregion

#region Cnt
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so text above 65535, negative or non-numeric throws inside
    /// LoadFromXml's try; cnt then keeps its previous value and the raw text goes to xtraProperty.
    /// </summary>
    private ushort cnt;
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }
 #endregion

#region Index
    /// <summary>
    /// Naming key for the record: MakeRn appends it to a fixed prefix, so index 3 yields
    /// HDeqptIngrUnkPkts1qtr-3, and changing it changes the relative name.
    /// </summary>
    private ushort index;
    public ushort Index
    {
        get
        {
            return index;
        }
    }
 #endregion

#region LastCollOffset
    /// <summary>
    /// Read with XmlConvert.ToUInt32, so values from 0 to 4294967295 load; anything else is
    /// diverted to xtraProperty.
    /// </summary>
    private uint lastCollOffset;
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }
 #endregion

#region ModTs
    /// <summary>
    /// Stored as the raw attribute text; nothing in this class checks it against the timestamp
    /// pattern in ModTsMeta.
    /// </summary>
    private string modTs;
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
 #endregion

#region RepIntvEnd
    /// <summary>
    /// Kept as text like RepIntvStart, so no interval arithmetic or ordering between the two is
    /// enforced here.
    /// </summary>
    private string repIntvEnd;
    public string RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    }
 #endregion

#region RepIntvStart
    private string repIntvStart;
    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }
 #endregion

#region UnclassifiedAvg
    /// <summary>
    /// The unclassified block mirrors the unicast block below field for field and type for type:
    /// five unsigned 64-bit values for avg, cum, max, min and per, a double rate, a ushort spct, a
    /// threshold string and a signed 64-bit tr.
    /// </summary>
    private ulong unclassifiedAvg;
    public ulong UnclassifiedAvg
    {
        get
        {
            return unclassifiedAvg;
        }
    }
 #endregion

#region UnclassifiedCum
    /// <summary>
    /// Unsigned 64-bit, so a cumulative value up to 18446744073709551615 parses; larger text
    /// overflows and lands in xtraProperty instead.
    /// </summary>
    private ulong unclassifiedCum;
    public ulong UnclassifiedCum
    {
        get
        {
            return unclassifiedCum;
        }
    }
 #endregion

#region UnclassifiedMax
    private ulong unclassifiedMax;
    public ulong UnclassifiedMax
    {
        get
        {
            return unclassifiedMax;
        }
    }
 #endregion

#region UnclassifiedMin
    private ulong unclassifiedMin;
    public ulong UnclassifiedMin
    {
        get
        {
            return unclassifiedMin;
        }
    }
 #endregion

#region UnclassifiedPer
    private ulong unclassifiedPer;
    public ulong UnclassifiedPer
    {
        get
        {
            return unclassifiedPer;
        }
    }
 #endregion

#region UnclassifiedRate
    private double unclassifiedRate;
    public double UnclassifiedRate
    {
        get
        {
            return unclassifiedRate;
        }
    }
 #endregion

#region UnclassifiedSpct
    /// <summary>
    /// ushort like cnt: values from 0 to 65535 load, and anything outside that range keeps the old
    /// value.
    /// </summary>
    private ushort unclassifiedSpct;
    public ushort UnclassifiedSpct
    {
        get
        {
            return unclassifiedSpct;
        }
    }
 #endregion

#region UnclassifiedThr
    /// <summary>
    /// Holds a comma-separated list of threshold names in the form UnclassifiedThrMeta describes,
    /// stored exactly as received.
    /// </summary>
    private string unclassifiedThr;
    public string UnclassifiedThr
    {
        get
        {
            return unclassifiedThr;
        }
    }
 #endregion

#region UnclassifiedTr
    /// <summary>
    /// The only signed integer in the group, read with XmlConvert.ToInt64, so negative values such
    /// as -40 load normally.
    /// </summary>
    private long unclassifiedTr;
    public long UnclassifiedTr
    {
        get
        {
            return unclassifiedTr;
        }
    }
 #endregion

#region UnicastAvg
    /// <summary>
    /// First of the unicast counters; each unicast field is parsed and written exactly like its
    /// unclassified counterpart above.
    /// </summary>
    private ulong unicastAvg;
    public ulong UnicastAvg
    {
        get
        {
            return unicastAvg;
        }
    }
 #endregion

#region UnicastCum
    private ulong unicastCum;
    public ulong UnicastCum
    {
        get
        {
            return unicastCum;
        }
    }
 #endregion

#region UnicastMax
    private ulong unicastMax;
    public ulong UnicastMax
    {
        get
        {
            return unicastMax;
        }
    }
 #endregion

#region UnicastMin
    private ulong unicastMin;
    public ulong UnicastMin
    {
        get
        {
            return unicastMin;
        }
    }
 #endregion

#region UnicastPer
    private ulong unicastPer;
    public ulong UnicastPer
    {
        get
        {
            return unicastPer;
        }
    }
 #endregion

#region UnicastRate
    private double unicastRate;
    public double UnicastRate
    {
        get
        {
            return unicastRate;
        }
    }
 #endregion

#region UnicastSpct
    private ushort unicastSpct;
    public ushort UnicastSpct
    {
        get
        {
            return unicastSpct;
        }
    }
 #endregion

#region UnicastThr
    private string unicastThr;
    public string UnicastThr
    {
        get
        {
            return unicastThr;
        }
    }
 #endregion

#region UnicastTr
    /// <summary>
    /// Signed like unclassifiedTr, so it accepts the full long range, including negative readings.
    /// </summary>
    private long unicastTr;
    public long UnicastTr
    {
        get
        {
            return unicastTr;
        }
    }
 #endregion
	#endregion

	#region Constructors
	/// <summary>
	/// Leaves numeric fields at zero and strings at null until LoadFromXml runs; WriteXml in All
	/// mode then writes those defaults.
	/// </summary>
	public EqptIngrUnkPktsHist1qtr() { }
	/// <summary>
	/// The parent is set on this object before it is registered with pMo, so AddManagedObject sees
	/// a child whose parent is already in place; a null pMo cannot get past the
	/// pMo.AddManagedObject call.
	/// </summary>
	public EqptIngrUnkPktsHist1qtr(ManagedObject pMo) 
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	#endregion

	#region Methods
    /// <summary>
    /// Holds the same single privilege name that Meta is built with, so both places must be changed
    /// together.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Assigns rather than ORs, so every bit of FLD_MASK0 is set regardless of the mask's earlier
    /// state.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Four low bits set; WriteXml only tests dirtyMask0 against zero, so any nonzero value here
    /// has the same effect on output.
    /// </summary>
    const uint FLD_MASK0 = 0xf;
 
    /// <summary>
    /// Appends to child without calling SetParentManagedObject, unlike the two-argument
    /// constructor, and without checking whether mo is already present.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
 
	/// <summary>
	/// Delegates with the fixed element name that Meta lists as the XML name, so output uses the
	/// same name LoadFromXml is fed.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
        WriteXml(w, "eqptIngrUnkPktsHist1qtr", option);
	}
 
    /// <summary>
    /// In Dirty mode a record whose IsDirty returns false writes nothing, not even an empty
    /// element. Otherwise the element is opened, attributes are added, children follow and the
    /// element is closed.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if(option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Each outer test passes when dirtyMask0 is nonzero, but the inner test still requires
        // All, so the mask alone never causes an attribute to be written; any option other than
        // All yields the bare element plus children.
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            // Numbers go through XmlConvert.ToString, the culture-independent form that the
            // matching XmlConvert.To call in LoadFromXml reads back without loss.
            if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            // When rn is empty but dn is set, rn is derived from dn. The group d counts open
            // brackets, and (?(d)(?!)) rejects a match while one is unclosed. The greedy loop
            // therefore backtracks to the last slash outside brackets, and Replace removes it and
            // everything before it. For a/b[c/d]/HDeqptIngrUnkPkts1qtr-3 the result is
            // HDeqptIngrUnkPkts1qtr-3, since the slash inside brackets is skipped. A dn with no
            // such slash is written unchanged.
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
        }
        if(option == WriteXmlOption.All || dirtyMask0 != 0)
        {
            if(option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
        }
        // Children must follow the attributes, because XmlWriter rejects attribute writes once
        // element content has started; WriteEndElement then closes this element after them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving onto attributes, because once the reader sits on an attribute
        // node IsEmptyElement reports false, and the child loop would then read past this element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Visits each attribute of the current element in document order; the switch runs once per
        // attribute.
        while(r.MoveToNextAttribute())
        {
            // A bad value affects only its own attribute. XmlConvert throws FormatException for
            // non-numeric text and OverflowException for out-of-range text, and the catch stores
            // the raw string in xtraProperty. For example, cnt="-1" leaves cnt unchanged and keeps
            // "-1" there.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn only works when the dn attribute was read earlier in
                        // this loop, so it depends on dn appearing before rn; otherwise an empty
                        // rn stays empty. The regex is the same one WriteXml uses.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unclassifiedAvg":
                        this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedCum":
                        this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMax":
                        this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMin":
                        this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedPer":
                        this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedRate":
                        this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unclassifiedSpct":
                        this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unclassifiedThr":
                        this.unclassifiedThr = r.Value;
                        break;
                    case "unclassifiedTr":
                        this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unrecognised attributes are kept rather than dropped, under a key built
                        // by Utils.FirstCharUpper from the attribute name; if Add throws, the
                        // catch below stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Records the raw text under the same key form as the default branch; the typed
                // field that failed to parse keeps its earlier value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
             }
        // An empty element has no content and no end tag, so reading further would consume nodes
        // that belong after it.
        if (isEmptyElement) return;
        // Reads forward until this element's end tag, which the break consumes. Text, whitespace
        // and comments are skipped. Each start element is created by name, appended to child
        // before it loads, and left to read its own subtree, so the loop resumes after that
        // child's content.
        while(r.Read())
        {
             if(r.NodeType == XmlNodeType.EndElement) break;
             if (r.NodeType != XmlNodeType.Element) continue;
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            child.Add(childObject);
            // The same handle this record received is passed down, so every nested object loads
            // with it too.
            childObject.LoadFromXml(r, Acihandle);
        }
    }
 #endregion

    /// <summary>
    /// Fills the {index} slot of Meta's naming template; because index is a ushort the suffix runs
    /// from 0 to 65535, for example HDeqptIngrUnkPkts1qtr-12. The local rn hides the inherited
    /// field, so calling this does not update the stored rn.
    /// </summary>
    public override string MakeRn()
    {
        string rn = string.Format("HDeqptIngrUnkPkts1qtr-{0}", index.ToString());
        return rn;
    }
    /// <summary>
    /// Returns the fixed text None and reads nothing from the record.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

    #region meta
    /// <summary>
    /// Each entry pairs a property name with its XML attribute name and type, matching the field
    /// types and the names LoadFromXml switches on; Index is the only entry marked Naming and
    /// Status the only ReadWrite one, the rest being ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only entries given 0x0 and 0x100 in the two slots that the other entries
    /// leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern describes a four-digit year, month 01 to 12, a two-digit day, T, hour 00 to 23,
    /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset; only
    /// this entry also lists defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern allows up to three comma-separated words from created, modified and deleted,
    /// such as created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern allows up to 57 names each followed by a comma plus one optional final name, all
    /// from the listed threshold set, so avgCrit,maxWarn fits.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Uses the same threshold pattern as UnclassifiedThrMeta, so a change to one list should be
    /// mirrored in the other.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Meta
    /// <summary>
    /// Ties the type name, XML name and naming template together; the template's {index} is what
    /// MakeRn fills, and the property array lists every written attribute except childAction, in
    /// the same order WriteXml writes them.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist1qtr", "eqptIngrUnkPktsHist1qtr", "HDeqptIngrUnkPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
    #endregion

    #region PropertyDictionary
    private static Dictionary<string, int> propertyIndex;
    #endregion
}
#endregion
}
