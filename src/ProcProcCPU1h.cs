/*
 * Holds a fixed set of read-only counters and statistics that are loaded from an XML element and
 * written back to XML under the element name procProcCPU1h. LoadFromXml copies each attribute into
 * its private field. Unknown or unconvertible attributes go to xtraProperty, and nested elements
 * become child objects through ClassFactory. WriteXml emits the fields as attributes in
 * alphabetical order and then passes the children to childWriteXml. The getters only expose the
 * fields, so within this class the XML loader is the one place that assigns them. A static block
 * of AciPropertyMeta objects describes each attribute, and Meta gathers them in the same
 * alphabetical order the writer uses.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace Calranex.Aci
{
  /// <summary>
  /// The class has no setters, so the only way to give an instance new metric values is to load new
  /// XML into it. It also reads and writes dn, rn, status, dirtyMask0, child and xtraProperty, none
  /// of which are declared here.
  /// </summary>
  public class ProcProcCPU1h : ManagedObject
  {
    /// <summary>
    /// Five groups share one suffix pattern: Avg, Last, Max, Min, Spct, Thr, Tr, TrBase and Ttl. In
    /// the avgExec group every numeric value is a double except Spct, which is a ushort; Thr keeps
    /// the raw text of its attribute.
    /// </summary>
    private double avgExecAvg;
    private double avgExecLast;
    private double avgExecMax;
    private double avgExecMin;
    private ushort avgExecSpct;
    private string avgExecThr;
    private double avgExecTr;
    private double avgExecTrBase;
    private double avgExecTtl;
    private string childAction;
    private ushort cnt;
    /// <summary>
    /// The invoked group differs in type from the others. Avg, Last, Max, Min and TrBase are ulong
    /// and parsed with ToUInt64, while Tr and Ttl are signed long and parsed with ToInt64. So an
    /// attribute value of -5 loads into invokedTr but makes the invokedAvg parse fail.
    /// </summary>
    private ulong invokedAvg;
    private ulong invokedLast;
    private ulong invokedMax;
    private ulong invokedMin;
    private ushort invokedSpct;
    private string invokedThr;
    private long invokedTr;
    private ulong invokedTrBase;
    private long invokedTtl;
    /// <summary>
    /// Parsed with ToUInt32, so it accepts 0 through 4294967295. A negative or larger attribute
    /// value goes to xtraProperty and leaves this field as it was.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// The maxExec, totalExec and usage groups follow the avgExec layout exactly: doubles
    /// everywhere except the ushort Spct and the string Thr.
    /// </summary>
    private double maxExecAvg;
    private double maxExecLast;
    private double maxExecMax;
    private double maxExecMin;
    private ushort maxExecSpct;
    private string maxExecThr;
    private double maxExecTr;
    private double maxExecTrBase;
    private double maxExecTtl;
    /// <summary>
    /// modTs, repIntvEnd and repIntvStart are stored exactly as read; LoadFromXml does not parse
    /// them as dates or check them against the patterns in their meta entries.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private double totalExecAvg;
    private double totalExecLast;
    private double totalExecMax;
    private double totalExecMin;
    private ushort totalExecSpct;
    private string totalExecThr;
    private double totalExecTr;
    private double totalExecTrBase;
    private double totalExecTtl;
    private double usageAvg;
    private double usageLast;
    private double usageMax;
    private double usageMin;
    private ushort usageSpct;
    private string usageThr;
    private double usageTr;
    private double usageTrBase;
    private double usageTtl;
    /// <summary>
    /// MarkDirty assigns this constant to dirtyMask0 as a whole, so it replaces whatever bits were
    /// set before rather than adding to them.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Leaves every field at its type default, zero for numbers and null for strings, until
    /// LoadFromXml runs, and links the object to no parent.
    /// </summary>
    public ProcProcCPU1h() : base()
    {
    }
    /// <summary>
    /// Links the new object in both directions: it records pMo as its parent and then asks pMo to
    /// add it. A null pMo cannot get through this constructor, because AddManagedObject is invoked
    /// on it.
    /// </summary>
    public ProcProcCPU1h(ManagedObject pMo)
      : base()
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Looks at no field; it only sets the dirty mask. After that, the IsDirty test in WriteXml
    /// decides whether a Dirty write emits this element at all.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Each getter returns its backing field unchanged, so before any load it yields 0 or null.
    /// </summary>
    public double AvgExecAvg
    {
      get
      {
        return this.avgExecAvg;
      }
    }
    public double AvgExecLast
    {
      get
      {
        return this.avgExecLast;
      }
    }
    public double AvgExecMax
    {
      get
      {
        return this.avgExecMax;
      }
    }
    public double AvgExecMin
    {
      get
      {
        return this.avgExecMin;
      }
    }
    public ushort AvgExecSpct
    {
      get
      {
        return this.avgExecSpct;
      }
    }
    public string AvgExecThr
    {
      get
      {
        return this.avgExecThr;
      }
    }
    public double AvgExecTr
    {
      get
      {
        return this.avgExecTr;
      }
    }
    public double AvgExecTrBase
    {
      get
      {
        return this.avgExecTrBase;
      }
    }
    public double AvgExecTtl
    {
      get
      {
        return this.avgExecTtl;
      }
    }
    /// <summary>
    /// Unlike the other getters this one is protected internal. Its value is still written as the
    /// childAction attribute by WriteXml, and it has no entry in the property meta list.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
    }
    public ushort Cnt
    {
      get
      {
        return this.cnt;
      }
    }
    public ulong InvokedAvg
    {
      get
      {
        return this.invokedAvg;
      }
    }
    public ulong InvokedLast
    {
      get
      {
        return this.invokedLast;
      }
    }
    public ulong InvokedMax
    {
      get
      {
        return this.invokedMax;
      }
    }
    public ulong InvokedMin
    {
      get
      {
        return this.invokedMin;
      }
    }
    public ushort InvokedSpct
    {
      get
      {
        return this.invokedSpct;
      }
    }
    public string InvokedThr
    {
      get
      {
        return this.invokedThr;
      }
    }
    /// <summary>
    /// Signed, unlike most of the invoked values, so it can hold a negative number read from XML.
    /// </summary>
    public long InvokedTr
    {
      get
      {
        return this.invokedTr;
      }
    }
    public ulong InvokedTrBase
    {
      get
      {
        return this.invokedTrBase;
      }
    }
    public long InvokedTtl
    {
      get
      {
        return this.invokedTtl;
      }
    }
    public uint LastCollOffset
    {
      get
      {
        return this.lastCollOffset;
      }
    }
    public double MaxExecAvg
    {
      get
      {
        return this.maxExecAvg;
      }
    }
    public double MaxExecLast
    {
      get
      {
        return this.maxExecLast;
      }
    }
    public double MaxExecMax
    {
      get
      {
        return this.maxExecMax;
      }
    }
    public double MaxExecMin
    {
      get
      {
        return this.maxExecMin;
      }
    }
    public ushort MaxExecSpct
    {
      get
      {
        return this.maxExecSpct;
      }
    }
    public string MaxExecThr
    {
      get
      {
        return this.maxExecThr;
      }
    }
    public double MaxExecTr
    {
      get
      {
        return this.maxExecTr;
      }
    }
    public double MaxExecTrBase
    {
      get
      {
        return this.maxExecTrBase;
      }
    }
    public double MaxExecTtl
    {
      get
      {
        return this.maxExecTtl;
      }
    }
    public string ModTs
    {
      get
      {
        return this.modTs;
      }
    }
    public string RepIntvEnd
    {
      get
      {
        return this.repIntvEnd;
      }
    }
    public string RepIntvStart
    {
      get
      {
        return this.repIntvStart;
      }
    }
    public double TotalExecAvg
    {
      get
      {
        return this.totalExecAvg;
      }
    }
    public double TotalExecLast
    {
      get
      {
        return this.totalExecLast;
      }
    }
    public double TotalExecMax
    {
      get
      {
        return this.totalExecMax;
      }
    }
    public double TotalExecMin
    {
      get
      {
        return this.totalExecMin;
      }
    }
    public ushort TotalExecSpct
    {
      get
      {
        return this.totalExecSpct;
      }
    }
    public string TotalExecThr
    {
      get
      {
        return this.totalExecThr;
      }
    }
    public double TotalExecTr
    {
      get
      {
        return this.totalExecTr;
      }
    }
    public double TotalExecTrBase
    {
      get
      {
        return this.totalExecTrBase;
      }
    }
    public double TotalExecTtl
    {
      get
      {
        return this.totalExecTtl;
      }
    }
    public double UsageAvg
    {
      get
      {
        return this.usageAvg;
      }
    }
    public double UsageLast
    {
      get
      {
        return this.usageLast;
      }
    }
    public double UsageMax
    {
      get
      {
        return this.usageMax;
      }
    }
    public double UsageMin
    {
      get
      {
        return this.usageMin;
      }
    }
    public ushort UsageSpct
    {
      get
      {
        return this.usageSpct;
      }
    }
    public string UsageThr
    {
      get
      {
        return this.usageThr;
      }
    }
    public double UsageTr
    {
      get
      {
        return this.usageTr;
      }
    }
    public double UsageTrBase
    {
      get
      {
        return this.usageTrBase;
      }
    }
    public double UsageTtl
    {
      get
      {
        return this.usageTtl;
      }
    }
    /// <summary>
    /// Adds mo to the inherited child collection that WriteXml later writes through childWriteXml.
    /// Unlike the constructor taking a parent, it does not record this object as mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }
    /// <summary>
    /// Delegates to the three-argument overload with the fixed element name procProcCPU1h, so both
    /// overloads follow the same rules for option.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "procProcCPU1h", option);
    }
    /// <summary>
    /// Writes the element under a name the caller chooses, so the same data can appear under
    /// another tag. With All, every attribute is written. With Dirty, the element is written only
    /// if IsDirty reports true, and then it carries children but no attributes. With any other
    /// option value, the element and its children appear without attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under the Dirty option a clean object produces no output at all, not even an empty
      // element, and its children are skipped along with it.
      if (option == WriteXmlOption.Dirty && ! IsDirty())
      {
        return;
      }
      // Every attribute below sits behind the same All test, so the guards differ only in the
      // attribute they protect. Attributes go out in alphabetical order of name, with dn, rn and
      // status placed among the fields declared here.
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(this.avgExecAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecLast", XmlConvert.ToString(this.avgExecLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecMax", XmlConvert.ToString(this.avgExecMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecMin", XmlConvert.ToString(this.avgExecMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(this.avgExecSpct));
      }
      if (option == WriteXmlOption.All)
      {
        // The Thr fields are written exactly as stored, with no conversion, matching the raw
        // strings LoadFromXml keeps for them.
        w.WriteAttributeString("avgExecThr", this.avgExecThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecTr", XmlConvert.ToString(this.avgExecTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(this.avgExecTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(this.avgExecTtl));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
      }
      if (option == WriteXmlOption.All)
      {
        // dn is written as stored even when rn below has to be derived from it.
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedAvg", XmlConvert.ToString(this.invokedAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedLast", XmlConvert.ToString(this.invokedLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedMax", XmlConvert.ToString(this.invokedMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedMin", XmlConvert.ToString(this.invokedMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedSpct", XmlConvert.ToString(this.invokedSpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedThr", this.invokedThr);
      }
      if (option == WriteXmlOption.All)
      {
        // invokedTr is formatted as a signed long, so a negative value loaded earlier is written
        // back with its minus sign.
        w.WriteAttributeString("invokedTr", XmlConvert.ToString(this.invokedTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(this.invokedTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("invokedTtl", XmlConvert.ToString(this.invokedTtl));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(this.maxExecAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecLast", XmlConvert.ToString(this.maxExecLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecMax", XmlConvert.ToString(this.maxExecMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecMin", XmlConvert.ToString(this.maxExecMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(this.maxExecSpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecThr", this.maxExecThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecTr", XmlConvert.ToString(this.maxExecTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(this.maxExecTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(this.maxExecTtl));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("repIntvStart", this.repIntvStart);
      }
      if (option == WriteXmlOption.All)
      {
        // When rn is empty but dn is not, the value is derived from dn by deleting the longest
        // leading part that ends in a slash outside every square-bracket pair. For dn a/b/[c/d]
        // the match is a/b/, because the slash inside the brackets is at depth one and fails the
        // (?(d)(?!)) test, so rn is written as [c/d]. If dn has no such slash, the regex does not
        // match and dn is written whole. Only the output changes; the rn field stays empty.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if (option == WriteXmlOption.All)
      {
        // status is the one attribute whose meta entry is marked ReadWrite, yet it is written
        // under the same All guard as the read-only ones.
        w.WriteAttributeString("status", this.status);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(this.totalExecAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecLast", XmlConvert.ToString(this.totalExecLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecMax", XmlConvert.ToString(this.totalExecMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecMin", XmlConvert.ToString(this.totalExecMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(this.totalExecSpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecThr", this.totalExecThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecTr", XmlConvert.ToString(this.totalExecTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(this.totalExecTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(this.totalExecTtl));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageLast", XmlConvert.ToString(this.usageLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageThr", this.usageThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.usageTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.usageTtl));
      }
      // Children are written after all attributes and before the end tag, and they receive the
      // same option value this call got.
      childWriteXml(w, option);
      // No return follows WriteStartElement, so a call that opens the element closes it here
      // unless a write throws first.
      w.WriteEndElement();
    }
    /// <summary>
    /// Expects r to be positioned on this element's start tag. It first consumes the attributes and
    /// then, for a non-empty element, reads nested elements as children until the first end tag it
    /// meets. That end tag is this element's own as long as each child load consumes its own
    /// subtree. Fields are not reset first, so an attribute absent from the XML leaves its field
    /// unchanged, and new children are appended to any already present.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving to the attributes because IsEmptyElement reports on the element
      // node. Once the reader sits on an attribute it returns false, and a self-closing element
      // would then be treated as having content.
      bool isEmpty = r.IsEmptyElement;
      // The handle is stored before any child is created and is passed unchanged to every child's
      // LoadFromXml, so the whole loaded tree receives it.
      SetHandle(Acihandle);
      // MoveToNextAttribute walks the attributes in document order. It returns false after the
      // last one, or at once when there are none.
      while (r.MoveToNextAttribute())
      {
        // The try covers one attribute at a time, so a value that fails to convert affects only
        // its own field and loading continues with the next attribute.
        try
        {
          switch (r.Name)
          {
            case "avgExecAvg":
              avgExecAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecLast":
              avgExecLast = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecMax":
              avgExecMax = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecMin":
              avgExecMin = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecSpct":
              // ToUInt16 accepts only 0 through 65535. A value such as 70000 throws
              // OverflowException, so avgExecSpct stays unchanged and the text is kept in
              // xtraProperty.
              avgExecSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "avgExecThr":
              // Thr values are taken verbatim, so any text is accepted here even if it does not
              // fit the pattern in AvgExecThrMeta.
              avgExecThr = r.Value;
              break;
            case "avgExecTr":
              avgExecTr = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecTrBase":
              avgExecTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecTtl":
              avgExecTtl = XmlConvert.ToDouble(r.Value);
              break;
            case "childAction":
              childAction = r.Value;
              break;
            case "cnt":
              // cnt has the same ushort range as the Spct fields, so a count above 65535 cannot be
              // loaded into it and survives only in xtraProperty.
              cnt = XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              // Taken verbatim. For an empty rn to be derived from dn, dn must come before rn in
              // the element, because the rn case reads this.dn at the moment rn is met.
              dn = r.Value;
              break;
            case "invokedAvg":
              // ToUInt64 rejects negative text, so -1 here fails and is kept in xtraProperty while
              // invokedAvg keeps its previous value.
              invokedAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedLast":
              invokedLast = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedMax":
              invokedMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedMin":
              invokedMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedSpct":
              invokedSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "invokedThr":
              invokedThr = r.Value;
              break;
            case "invokedTr":
              // Parsed as signed, so -3 is valid here, while the same text for invokedTrBase in
              // the next case fails ToUInt64.
              invokedTr = XmlConvert.ToInt64(r.Value);
              break;
            case "invokedTrBase":
              invokedTrBase = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedTtl":
              invokedTtl = XmlConvert.ToInt64(r.Value);
              break;
            case "lastCollOffset":
              lastCollOffset = XmlConvert.ToUInt32(r.Value);
              break;
            case "maxExecAvg":
              maxExecAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecLast":
              maxExecLast = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecMax":
              maxExecMax = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecMin":
              maxExecMin = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecSpct":
              maxExecSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "maxExecThr":
              maxExecThr = r.Value;
              break;
            case "maxExecTr":
              maxExecTr = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecTrBase":
              maxExecTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecTtl":
              maxExecTtl = XmlConvert.ToDouble(r.Value);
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
              // An empty rn is replaced with dn minus its longest leading part that ends in a
              // slash outside square brackets, the same derivation WriteXml uses. This relies on
              // dn as loaded so far: if dn comes later in the element or is still empty, the empty
              // value is stored as it is. A non-empty rn is always kept verbatim.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            case "totalExecAvg":
              totalExecAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecLast":
              totalExecLast = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecMax":
              totalExecMax = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecMin":
              totalExecMin = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecSpct":
              totalExecSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "totalExecThr":
              totalExecThr = r.Value;
              break;
            case "totalExecTr":
              totalExecTr = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecTrBase":
              totalExecTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecTtl":
              totalExecTtl = XmlConvert.ToDouble(r.Value);
              break;
            case "usageAvg":
              usageAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "usageLast":
              usageLast = XmlConvert.ToDouble(r.Value);
              break;
            case "usageMax":
              usageMax = XmlConvert.ToDouble(r.Value);
              break;
            case "usageMin":
              usageMin = XmlConvert.ToDouble(r.Value);
              break;
            case "usageSpct":
              usageSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "usageThr":
              usageThr = r.Value;
              break;
            case "usageTr":
              usageTr = XmlConvert.ToDouble(r.Value);
              break;
            case "usageTrBase":
              usageTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "usageTtl":
              usageTtl = XmlConvert.ToDouble(r.Value);
              break;
            default:
              // Attributes this class does not know are kept under the key Utils.FirstCharUpper
              // returns for their name, so they are not dropped. If Add throws, the catch below
              // stores the same pair by indexer assignment.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          // Conversion failures and a throwing Add both end here. The raw attribute text is kept
          // under the key Utils.FirstCharUpper gives, and the typed field is left untouched.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no content or end tag to read. Returning here leaves the reader
      // on its last attribute, which the caller's next Read moves past.
      if (isEmpty)
      {
        return;
      }
      // Reads forward through the content. If the input ends first, Read returns false and the
      // method returns without having met an end tag.
      while (r.Read())
      {
        // The first end tag reached ends the load and leaves the reader on it. A child's end tag
        // reaches this test only if that child's LoadFromXml stopped short of it.
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }
        // Text, whitespace, comments and other non-element nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element)
        {
          continue;
        }
        // The element name alone chooses the class through ClassFactory; the child's attributes
        // are not looked at here.
        AciBase _child = ClassFactory.CreateObject(r.Name);
        // The child is added to the collection before it loads, so it stays in the list even if
        // its LoadFromXml later throws.
        child.Add(_child);
        // Passes the same reader, still on the child's start tag, and the same handle, so the
        // child reads its own attributes and content.
        _child.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// Returns the fixed text None whatever the object's state, because string.Format with no
    /// placeholders and no arguments returns its format string unchanged.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }
    #region Property Meta
    /// <summary>
    /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type,
    /// followed by an access marker and further arguments. The entries follow the same alphabetical
    /// order as the attributes in WriteXml, and Meta collects them.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// The ushort type given here matches the avgExecSpct field and its ToUInt16 parse in
    /// LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// The pattern accepts a comma-separated list of names from one fixed set: up to 57 items each
    /// followed by a comma, then at most one final item, so text such as avgCrit,maxWarn fits.
    /// LoadFromXml does not apply this pattern when it reads the value.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two positions where every
    /// other entry passes null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// InvokedTrMeta and InvokedTtlMeta declare long, matching the signed fields and their ToInt64
    /// parse, while the other invoked entries declare ulong.
    /// </summary>
    public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// The pattern describes a four-digit year, a month from 01 to 12, a two-digit day, a 24-hour
    /// time to the second, optional three-digit fractions and an optional offset written with a
    /// plus sign. Of the three time entries, only this one also lists the names defaultValue and
    /// never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// RepIntvEndMeta and RepIntvStartMeta share the ModTs time pattern but list no extra names.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// RnMeta describes the same attribute that WriteXml and LoadFromXml may derive from dn when it
    /// arrives empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// The only entry marked ReadWrite. Its pattern accepts up to three of created, modified and
    /// deleted separated by commas, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
      , new string[] { @"0-4294967295" });
    /// <summary>
    /// Meta describes the whole class: its two names, a CD-prefixed name, an OutputOnly access
    /// marker, the privilege names admin and ops, and every property meta above in alphabetical
    /// order. ChildAction has no entry, so code that walks this list never sees it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU1h", "procProcCPU1h", "CDprocProcCPU1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin","ops" }, new AciPropertyMeta[] { AvgExecAvgMeta,AvgExecLastMeta,AvgExecMaxMeta,AvgExecMinMeta,AvgExecSpctMeta,AvgExecThrMeta,AvgExecTrMeta,AvgExecTrBaseMeta,AvgExecTtlMeta,CntMeta,DnMeta,InvokedAvgMeta,InvokedLastMeta,InvokedMaxMeta,InvokedMinMeta,InvokedSpctMeta,InvokedThrMeta,InvokedTrMeta,InvokedTrBaseMeta,InvokedTtlMeta,LastCollOffsetMeta,MaxExecAvgMeta,MaxExecLastMeta,MaxExecMaxMeta,MaxExecMinMeta,MaxExecSpctMeta,MaxExecThrMeta,MaxExecTrMeta,MaxExecTrBaseMeta,MaxExecTtlMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TotalExecAvgMeta,TotalExecLastMeta,TotalExecMaxMeta,TotalExecMinMeta,TotalExecSpctMeta,TotalExecThrMeta,TotalExecTrMeta,TotalExecTrBaseMeta,TotalExecTtlMeta,UsageAvgMeta,UsageLastMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta,UsageTrBaseMeta,UsageTtlMeta}
    );
    #endregion
    #region Access Privilege
    /// <summary>
    /// Holds the same two names passed to Meta, but in a separate array. Because it is public,
    /// static and not readonly, any caller can reassign it or change its elements, and neither
    /// change affects the array given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin","ops" }
;
    #endregion
  }
}
