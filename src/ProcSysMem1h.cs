using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;

namespace Calranex.Aci
{
/// <summary>
/// ProcSysMem1h is a class for 1 hour Rate of pnp 
/// located under sys/procsys
/// A mo is created by the system to log the rate of change of various properties during reporting interval.
/// </summary>
public class ProcSysMem1h: ManagedObject
{
    /// <summary>
    /// This property contains a value which can control the behavior of this mo when its parent mo is created, modified, or deleted. For example, when set to &quot;deleted,&quot; all objects contained in the mo&apos;s tree are simultaneously deleted.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Number of samples collected.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Average value during the interval
    /// </summary>
    private ulong freeAvg;
    /// <summary>
    /// Last collected value
    /// </summary>
    private ulong freeLast;
    /// <summary>
    /// Maximum value during the interval
    /// </summary>
    private ulong freeMax;
    /// <summary>
    /// Minimum value during the interval
    /// </summary>
    private ulong freeMin;
    /// <summary>
    /// Suspect count
    /// </summary>
    private ushort freeSpct;
    /// <summary>
    /// Value crossed thresholds during the interval
    /// </summary>
    private string freeThr;
    /// <summary>
    /// Trend of the value change
    /// </summary>
    private long freeTr;
    /// <summary>
    /// Base value for trend
    /// </summary>
    private ulong freeTrBase;
    /// <summary>
    /// Total number of observations
    /// </summary>
    private long freeTtl;
    /// <summary>
    /// Local time (milliseconds since midnight) of last collection
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Time when the value last changed
    /// </summary>
    private string modTs;
    /// <summary>
    /// The time when this collection interval was ended.
    /// </summary>
    private string repIntvEnd;
    /// <summary>
    /// The time when this collection interval was started.
    /// </summary>
    private string repIntvStart;
    /// <summary>
    /// Average value during the interval
    /// </summary>
    private ulong totalAvg;
    /// <summary>
    /// Last collected value
    /// </summary>
    private ulong totalLast;
    /// <summary>
    /// Maximum value during the interval
    /// </summary>
    private ulong totalMax;
    /// <summary>
    /// Minimum value during the interval
    /// </summary>
    private ulong totalMin;
    /// <summary>
    /// Suspect count
    /// </summary>
    private ushort totalSpct;
    /// <summary>
    /// Value crossed thresholds during the interval
    /// </summary>
    private string totalThr;
    /// <summary>
    /// Trend of the value change
    /// </summary>
    private long totalTr;
    /// <summary>
    /// Base value for trend
    /// </summary>
    private ulong totalTrBase;
    /// <summary>
    /// Total number of observations
    /// </summary>
    private long totalTtl;
    /// <summary>
    /// Average value during the interval
    /// </summary>
    private ulong usedAvg;
    /// <summary>
    /// Last collected value
    /// </summary>
    private ulong usedLast;
    /// <summary>
    /// Maximum value during the interval
    /// </summary>
    private ulong usedMax;
    /// <summary>
    /// Minimum value during the interval
    /// </summary>
    private ulong usedMin;
    /// <summary>
    /// Suspect count
    /// </summary>
    private ushort usedSpct;
    /// <summary>
    /// Value crossed thresholds during the interval
    /// </summary>
    private string usedThr;
    /// <summary>
    /// Trend of the value change
    /// </summary>
    private long usedTr;
    /// <summary>
    /// Base value for trend
    /// </summary>
    private ulong usedTrBase;
    /// <summary>
    /// Total number of observations
    /// </summary>
    private long usedTtl;
    /// <summary>
    /// The mask sets the low four bits, 0xf = binary 1111. MarkDirty assigns this whole value
    /// rather than adding bits, which replaces any mask that was already there.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    /// <summary>
    /// This holds the same privilege names as Meta below. The two lists are separate arrays, so a
    /// change to one does not reach the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "ops" };
    public ProcSysMem1h()
    {
    }
    /// <summary>
    /// The parent is set first and the object is then registered in the parent's child list, so the
    /// new object is linked in both directions when the constructor returns.
    /// </summary>
    public ProcSysMem1h(ManagedObject pMo)
    {
        // This must run before AddManagedObject, so that the parent link already exists when this
        // object joins the parent's children.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // This marks the object dirty by overwriting dirtyMask0 with the fixed mask. No property
        // in this class has a setter that changes the mask bit by bit.
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// This property contains a value which can control the behavior of this mo when its parent mo is created, modified, or deleted. For example, when set to &quot;deleted,&quot; all objects contained in the mo&apos;s tree are simultaneously deleted.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    /// <summary>
    /// Number of samples collected.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }
    /// <summary>
    /// Average value during the interval
    /// </summary>
    public ulong FreeAvg
    {
        get
        {
            return freeAvg;
        }
    }
    /// <summary>
    /// Last collected value
    /// </summary>
    public ulong FreeLast
    {
        get
        {
            return freeLast;
        }
    }
    /// <summary>
    /// Maximum value during the interval
    /// </summary>
    public ulong FreeMax
    {
        get
        {
            return freeMax;
        }
    }
    /// <summary>
    /// Minimum value during the interval
    /// </summary>
    public ulong FreeMin
    {
        get
        {
            return freeMin;
        }
    }
    /// <summary>
    /// Suspect count
    /// </summary>
    public ushort FreeSpct
    {
        get
        {
            return freeSpct;
        }
    }
    /// <summary>
    /// Value crossed thresholds during the interval
    /// </summary>
    public string FreeThr
    {
        get
        {
            return freeThr;
        }
    }
    /// <summary>
    /// Trend of the value change
    /// </summary>
    public long FreeTr
    {
        get
        {
            return freeTr;
        }
    }
    /// <summary>
    /// Base value for trend
    /// </summary>
    public ulong FreeTrBase
    {
        get
        {
            return freeTrBase;
        }
    }
    /// <summary>
    /// Total number of observations
    /// </summary>
    public long FreeTtl
    {
        get
        {
            return freeTtl;
        }
    }
    /// <summary>
    /// Local time (milliseconds since midnight) of last collection
    /// </summary>
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }
    /// <summary>
    /// Time when the value last changed
    /// </summary>
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
    /// <summary>
    /// The time when this collection interval was ended.
    /// </summary>
    public string RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    }
    /// <summary>
    /// The time when this collection interval was started.
    /// </summary>
    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }
    /// <summary>
    /// Average value during the interval
    /// </summary>
    public ulong TotalAvg
    {
        get
        {
            return totalAvg;
        }
    }
    /// <summary>
    /// Last collected value
    /// </summary>
    public ulong TotalLast
    {
        get
        {
            return totalLast;
        }
    }
    /// <summary>
    /// Maximum value during the interval
    /// </summary>
    public ulong TotalMax
    {
        get
        {
            return totalMax;
        }
    }
    /// <summary>
    /// Minimum value during the interval
    /// </summary>
    public ulong TotalMin
    {
        get
        {
            return totalMin;
        }
    }
    /// <summary>
    /// Suspect count
    /// </summary>
    public ushort TotalSpct
    {
        get
        {
            return totalSpct;
        }
    }
    /// <summary>
    /// Value crossed thresholds during the interval
    /// </summary>
    public string TotalThr
    {
        get
        {
            return totalThr;
        }
    }
    /// <summary>
    /// Trend of the value change
    /// </summary>
    public long TotalTr
    {
        get
        {
            return totalTr;
        }
    }
    /// <summary>
    /// Base value for trend
    /// </summary>
    public ulong TotalTrBase
    {
        get
        {
            return totalTrBase;
        }
    }
    /// <summary>
    /// Total number of observations
    /// </summary>
    public long TotalTtl
    {
        get
        {
            return totalTtl;
        }
    }
    /// <summary>
    /// Average value during the interval
    /// </summary>
    public ulong UsedAvg
    {
        get
        {
            return usedAvg;
        }
    }
    /// <summary>
    /// Last collected value
    /// </summary>
    public ulong UsedLast
    {
        get
        {
            return usedLast;
        }
    }
    /// <summary>
    /// Maximum value during the interval
    /// </summary>
    public ulong UsedMax
    {
        get
        {
            return usedMax;
        }
    }
    /// <summary>
    /// Minimum value during the interval
    /// </summary>
    public ulong UsedMin
    {
        get
        {
            return usedMin;
        }
    }
    /// <summary>
    /// Suspect count
    /// </summary>
    public ushort UsedSpct
    {
        get
        {
            return usedSpct;
        }
    }
    /// <summary>
    /// Value crossed thresholds during the interval
    /// </summary>
    public string UsedThr
    {
        get
        {
            return usedThr;
        }
    }
    /// <summary>
    /// Trend of the value change
    /// </summary>
    public long UsedTr
    {
        get
        {
            return usedTr;
        }
    }
    /// <summary>
    /// Base value for trend
    /// </summary>
    public ulong UsedTrBase
    {
        get
        {
            return usedTrBase;
        }
    }
    /// <summary>
    /// Total number of observations
    /// </summary>
    public long UsedTtl
    {
        get
        {
            return usedTtl;
        }
    }
    /// <summary>
    ///  Method for backward compatibility only.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when mo is not an AciBase. Nothing is added in that
        // case.
        child.Add((AciBase)mo);
    }
    /// <summary>
    /// Method for serializing instance of the class to Xml.
    /// </summary>
    /// <param name="w">XmlWriter object to which this method will serialize the instance.</param>
    /// <param name="option">Indicates whether to serialize the full instance or only the properties marked as dirty. When dirty only properties are serialized, the parent properties are still serialized even if not marked as dirty. Attributes serialized as parent properties still appear under parent element.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // The element name "procSysMem1h" matches the XML name in Meta below. LoadFromXml and
        // ClassFactory find this class by element name, so the two must stay the same.
        WriteXml(w, "procSysMem1h", option);
    }
    /// <summary>
    /// Method for serializing instance of the class to Xml.
    /// </summary>
    /// <param name="w">XmlWriter object to which this method will serialize the instance.</param>
    /// <param name="localName">The element name for serializing the instance.</param>
    /// <param name="option">Indicates whether to serialize the full instance or only the properties marked as dirty. When dirty only properties are serialized, the parent properties are still serialized even if not marked as dirty. Attributes serialized as parent properties still appear under parent element.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
        // element. Its children are then skipped too, even if some of them are dirty.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute below is written only for WriteXmlOption.All. In Dirty mode only the
        // element tag and the children are written, whatever dirtyMask0 holds.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeAvg", XmlConvert.ToString((ulong)freeAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeLast", XmlConvert.ToString((ulong)freeLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeMax", XmlConvert.ToString((ulong)freeMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeMin", XmlConvert.ToString((ulong)freeMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeSpct", XmlConvert.ToString((ushort)freeSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeThr", freeThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeTr", XmlConvert.ToString((long)freeTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeTrBase", XmlConvert.ToString((ulong)freeTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freeTtl", XmlConvert.ToString((long)freeTtl));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalAvg", XmlConvert.ToString((ulong)totalAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalLast", XmlConvert.ToString((ulong)totalLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalMax", XmlConvert.ToString((ulong)totalMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalMin", XmlConvert.ToString((ulong)totalMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalSpct", XmlConvert.ToString((ushort)totalSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalThr", totalThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalTr", XmlConvert.ToString((long)totalTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalTrBase", XmlConvert.ToString((ulong)totalTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalTtl", XmlConvert.ToString((long)totalTtl));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedAvg", XmlConvert.ToString((ulong)usedAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedLast", XmlConvert.ToString((ulong)usedLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedMax", XmlConvert.ToString((ulong)usedMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedMin", XmlConvert.ToString((ulong)usedMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedSpct", XmlConvert.ToString((ushort)usedSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedThr", usedThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedTr", XmlConvert.ToString((long)usedTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedTrBase", XmlConvert.ToString((ulong)usedTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedTtl", XmlConvert.ToString((long)usedTtl));
        }
        // Children must be written after all attributes, because XmlWriter does not accept
        // attributes once element content has started.
        childWriteXml(w, option);
        // This closes the element opened above, so each call writes exactly one balanced element.
        w.WriteEndElement();
    }
    /// <summary>
    /// Method for deserializing instance of the class from Xml.
    /// </summary>
    /// <param name="r">XmlReader object from which this method will deserialize the instance.</param>
    /// <param name="Acihandle">AciHandle object, used to lookup the namespace based on the prefix in the xml. Some Mos like AaaUserRoles with the same name are disambiguated using different namespaces.</param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // IsEmptyElement has to be read here, while the reader is still on the element itself.
        // Once MoveToNextAttribute has moved it onto an attribute, IsEmptyElement returns false,
        // so a self-closing element would then look as if it had content.
        bool empty = r.IsEmptyElement;
        // The handle is set before any attribute is parsed. The same handle is then passed to each
        // child as it loads.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                // A value that XmlConvert cannot parse (bad format, or out of range such as
                // cnt="70000" for a ushort) throws into the catch below. The raw text is then kept
                // as an extra property, and the typed field keeps its earlier value.
                switch (r.Name)
                {
                    case "childAction":
                        childAction = (string)(r.Value);
                        break;
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = (string)(r.Value);
                        break;
                    case "freeAvg":
                        freeAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeLast":
                        freeLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeMax":
                        freeMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeMin":
                        freeMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeSpct":
                        freeSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "freeThr":
                        freeThr = (string)(r.Value);
                        break;
                    case "freeTr":
                        freeTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "freeTrBase":
                        freeTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeTtl":
                        freeTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = (string)(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = (string)(r.Value);
                        break;
                    case "repIntvStart":
                        repIntvStart = (string)(r.Value);
                        break;
                    case "rn":
                        // The fallback to dn only works if dn has already been read. Attributes
                        // are handled in document order, so when rn is empty and comes before dn,
                        // dn is still whatever it was before this call. For example, rn="" after
                        // dn="a/b/c" gives "c", but rn="" before dn leaves rn empty when dn was
                        // null.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)(r.Value);
                        break;
                    case "status":
                        status = (string)(r.Value);
                        break;
                    case "totalAvg":
                        totalAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalLast":
                        totalLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalMax":
                        totalMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalMin":
                        totalMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalSpct":
                        totalSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "totalThr":
                        totalThr = (string)(r.Value);
                        break;
                    case "totalTr":
                        totalTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "totalTrBase":
                        totalTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalTtl":
                        totalTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "usedAvg":
                        usedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedLast":
                        usedLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedMax":
                        usedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedMin":
                        usedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedSpct":
                        usedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usedThr":
                        usedThr = (string)(r.Value);
                        break;
                    case "usedTr":
                        usedTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "usedTrBase":
                        usedTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedTtl":
                        usedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Attributes this class does not know are kept rather than dropped. They
                        // are stored under the name with its first character upper-cased, so
                        // "fooBar" becomes "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // This is the fallback for any attribute whose conversion threw. The name is
                // stored with its first letter upper-cased, so "freeAvg" is stored as "FreeAvg".
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag of its own. Reading further here
        // would consume nodes that belong to the parent or to sibling elements.
        if (empty) return;
        // The first EndElement seen at this level ends this object. This relies on each child's
        // LoadFromXml consuming everything up to and including its own end tag, so that nested end
        // tags are never seen here.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace and comments between child elements are skipped. Only elements
            // become child objects.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // The child type is chosen from the element name. The child is added to the list
            // before it loads, so it is kept even if its own loading stops partway.
            AciBase headChild = ClassFactory.CreateObject(r.Name);
            child.Add(headChild);
            headChild.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Method for constructing the dn of the parent based on the properties of the instance.
    /// </summary>
    public string MakePDn()
    {
        // The parent dn is always "sys/procsys". It does not depend on any property of this
        // instance.
        string tdn="";
        tdn += String.Format("sys/procsys");
        return tdn;
    }
    #pragma warning disable 0109
    /// <summary>
    /// Warning CS0109 is turned off because these fields are declared "new" even where nothing in a
    /// base class is hidden. In each entry the "0-4294967295" range is the full uint range, 0 to
    /// 2^32 − 1.
    /// </summary>
    public new static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    /// <summary>
    /// Dn is limited to a length of 0 to 256 characters. Rn below has the same limit.
    /// </summary>
    public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeLastMeta = new AciPropertyMeta("FreeLast", "freeLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    /// <summary>
    /// This pattern accepts up to 58 threshold names separated by commas: up to 57 names that each
    /// end in a comma, then one optional final name. The empty string also matches.
    /// </summary>
    public new static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeTrBaseMeta = new AciPropertyMeta("FreeTrBase", "freeTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta FreeTtlMeta = new AciPropertyMeta("FreeTtl", "freeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    /// <summary>
    /// lastCollOffset counts milliseconds since midnight, so it stays at or below 86,400,000 (24 ×
    /// 3,600,000). That fits well inside a uint.
    /// </summary>
    public new static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    /// <summary>
    /// A timestamp must look like "2000-01-31T23:59:59", optionally followed by ".123" milliseconds
    /// and a "+hh:mm" offset. Besides that form, ModTs also accepts the named values "defaultValue"
    /// and "never".
    /// </summary>
    public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", } );
    /// <summary>
    /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but have no named
    /// values, so "never" is not accepted here.
    /// </summary>
    public new static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", } );
    /// <summary>
    /// Status is the only read-write property. It holds up to three of created, modified and
    /// deleted, separated by commas, and may be empty.
    /// </summary>
    public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta TotalTtlMeta = new AciPropertyMeta("TotalTtl", "totalTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );
    public new static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", } );

    /// <summary>
    /// The object is marked OutputOnly, and its privileges "admin" and "ops" match AccessPrivilege
    /// above. The property list includes dn, rn and status but not childAction, even though
    /// childAction is still read and written as XML.
    /// </summary>
    public new static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMem1h", "procSysMem1h", "CDprocSysMem1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops" }, new AciPropertyMeta[] { CntMeta, DnMeta, FreeAvgMeta, FreeLastMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, FreeTrBaseMeta, FreeTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta, TotalTtlMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta });

    }
}
