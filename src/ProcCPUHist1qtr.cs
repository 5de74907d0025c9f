/*
 * Models one managed object named procCPUHist1qtr: a record of small counters, byte-sized average,
 * maximum and minimum values, a threshold string and interval timestamps. LoadFromXml fills the
 * fields from an element's attributes and then builds child objects from nested elements. WriteXml
 * emits the same attributes back, followed by the children. The getters only expose fields, so
 * values come from LoadFromXml alone. The static metadata at the end lists each property's type,
 * access and text pattern, and the relative name format that MakeRn reproduces from index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Processors moid class
    /// </summary>
    public class ProcCPUHist1qtr : ManagedObject
    {
      private string childAction;
      private ushort cnt;
      private byte currentAvg;
      private byte currentMax;
      private byte currentMin;
      private ushort currentSpct;
      private string currentThr;
      private sbyte currentTr;
      private ushort index;
      private uint lastCollOffset;
      private string modTs;
      private string repIntvEnd;
      private string repIntvStart;
      /// <summary>
      /// Maps attribute names, including the inherited dn and rn, to numeric positions; "status"
      /// shares position 1 with "cnt".
      /// </summary>
      static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() { { "childAction", 0 }, { "cnt", 1 }, { "currentAvg", 2 }, { "currentMax", 3 }, { "currentMin", 4 }, { "currentSpct", 5 }, { "currentThr", 6 }, { "currentTr", 7 }, { "dn", 8 }, { "index", 9 }, { "lastCollOffset", 10 }, { "modTs", 11 }, { "repIntvEnd", 12 }, { "repIntvStart", 13 }, { "rn", 14 }, { "status", 1 } };
      /// <summary>
      /// The value MarkDirty stores in dirtyMask0, with the four lowest bits set.
      /// </summary>
      private const uint FLD_MASK0 = 0xf;


    public ProcCPUHist1qtr()
      {
      }
    /// <summary>
    /// Links this object to its parent first and then registers it in the parent's collection, so
    /// the parent never holds a child whose parent link is unset.
    /// </summary>
    public ProcCPUHist1qtr(ManagedObject pMo):this()
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        this.dirtyMask0= FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    public ushort Cnt { get { return cnt; } }
    public byte CurrentAvg { get { return currentAvg; } }
    public byte CurrentMax { get { return currentMax; } }
    public byte CurrentMin { get { return currentMin; } }
    public ushort CurrentSpct { get { return currentSpct; } }
    public string CurrentThr { get { return currentThr; } }
    public sbyte CurrentTr { get { return currentTr; } }
    public ushort Index { get { return index; } }
    public uint LastCollOffset { get { return lastCollOffset; } }
    public string ModTs { get { return modTs; } }
    public string RepIntvEnd { get { return repIntvEnd; } }
    public string RepIntvStart { get { return repIntvStart; } }

    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in that
    /// case.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the element name procCPUHist1qtr, which matches the XML name given in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "procCPUHist1qtr", option);
    }

    /// <summary>
    /// With Dirty, an object that is not dirty writes nothing, not even its children. Every
    /// attribute is guarded by option == All, so any other option writes a bare element and then
    /// lets childWriteXml write the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
      w.WriteStartElement(localName);
      if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("currentThr", currentThr); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
      // A stored rn is written as it is; when rn is empty and dn is set, rn is taken from dn. The
      // balancing-group regex removes everything up to the last slash that sits outside square
      // brackets. For example, "a/b/HDprocCPU1qtr-3" gives "HDprocCPU1qtr-3", and "x/node-[p/q]"
      // gives "node-[p/q]" because the slash inside the brackets is kept.
      if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); }
      if(option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement must be read before moving onto the attributes, because on an attribute
      // node it no longer describes the element.
      bool nodeType = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            // Numeric attributes go through XmlConvert, which throws on text that is not a number
            // or does not fit. For example, "256" fails for the byte fields and "-1" fails for the
            // unsigned ones. The assignment only happens after a conversion succeeds, so on
            // failure the field keeps its previous value.
            case "childAction": childAction = r.Value; break;
            case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
            case "currentAvg": currentAvg = XmlConvert.ToByte(r.Value); break;
            case "currentMax": currentMax = XmlConvert.ToByte(r.Value); break;
            case "currentMin": currentMin = XmlConvert.ToByte(r.Value); break;
            case "currentSpct": currentSpct = XmlConvert.ToUInt16(r.Value); break;
            case "currentThr": currentThr = r.Value; break;
            case "currentTr": currentTr = XmlConvert.ToSByte(r.Value); break;
            case "dn": dn = r.Value; break;
            case "index": index = XmlConvert.ToUInt16(r.Value); break;
            case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "modTs": modTs = r.Value; break;
            case "repIntvEnd": repIntvEnd = r.Value; break;
            case "repIntvStart": repIntvStart = r.Value; break;
            // The same dn-based rule as in WriteXml, applied to the dn read so far. If rn comes
            // before dn in the attribute order, an empty rn stays empty because dn is not yet set.
            case "rn": rn = !string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""); break;
            case "status": status = r.Value; break;
            // Unknown attributes are kept in xtraProperty under the name with its first character
            // uppercased.
            default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
          }
        }
        catch
        {
          // Reached when a conversion or the Add above throws. The raw text is then stored by
          // indexer under the uppercased name, so a later value for the same name replaces an
          // earlier one.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children and no end tag, so reading further would consume
      // the parent's following nodes.
      if (nodeType)
      {
        return;
      }
      while (r.Read())
      {
        // Child loads follow the same pattern and consume their own end tags, so the first end
        // element reached here closes this object.
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }
        // Text, whitespace and comments between children are skipped.
        if (r.NodeType != XmlNodeType.Element)
        {
          continue;
        }
        // The child's type is chosen by its element name. The child is added to the list before it
        // loads, so it stays in the list even if its own load throws partway.
        AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn()
    {
      // Builds the relative name from index. For example, index 3 gives "HDprocCPU1qtr-3",
      // matching the "HDprocCPU1qtr-{index}" format in Meta.
      return string.Format("HDprocCPU1qtr-{0}", index.ToString());
    }

    /// <summary>
    /// Returns the constant text "None" whatever the object's state.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }

    #region Meta information of class ProcCPUHist1qtr
      public static string[] AccessPrivilege = new string[] { "admin" };
      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      /// <summary>
      /// The pattern describes a comma-separated list of up to 58 threshold names, with 57 repeated
      /// name-comma pairs followed by one optional final name.
      /// </summary>
      public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
      /// <summary>
      /// Index is the only property with Naming access, and it is the one used by MakeRn and by the
      /// rn format in Meta.
      /// </summary>
      public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
      /// <summary>
      /// The pattern is a four-digit year, month and day, then T, then hours:minutes:seconds, with
      /// an optional three-digit fraction and an optional +hh:mm offset. The same pattern is used
      /// for both interval bounds below.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" } );
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
      /// <summary>
      /// Status is the only property given ReadWrite access; its pattern allows up to three of
      /// created, modified and deleted, separated by commas.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );

      /// <summary>
      /// Lists 15 property metadata entries, one for every attribute that WriteXml emits except
      /// childAction, which has no metadata here.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta( "ProcCPUHist1qtr", "procCPUHist1qtr", "HDprocCPU1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta} );
    #endregion
    }
}
