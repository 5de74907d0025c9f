/*
 * Holds one read-only record of statistic fields as a managed object that round-trips through XML.
 * LoadFromXml fills the private fields from element attributes and sends unknown or unparseable
 * ones to xtraProperty. It then builds child objects through ClassFactory and loads each one
 * recursively. WriteXml writes the same attributes back only under the default option, then writes
 * the children. MakeRn derives the relative name from index, and the static meta objects describe
 * each property's type, access mode and value pattern.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
  /// <summary>
  /// None of the statistic fields has a setter, so LoadFromXml is the only code here that assigns
  /// them.
  /// </summary>
  public class EqptFruPowerHist1d : ManagedObject
  {
    private string childAction;
    private ushort cnt;
    private double drawnAvg;
    private double drawnMax;
    private double drawnMin;
    private ushort drawnSpct;
    private string drawnThr;
    private double drawnTr;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// 15 is binary 1111, the four lowest bits; MarkDirty copies it into the inherited dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32)15;

      public EqptFruPowerHist1d()
      {
      }

      /// <summary>
      /// Links both ways: the parent is recorded on this object first, then this object is appended
      /// to the parent's own collection.
      /// </summary>
      public EqptFruPowerHist1d(ManagedObject pMo) 
      {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
      }

    /// <summary>
    /// Assigns the mask outright rather than OR-ing it in, so any bits already set in dirtyMask0
    /// are replaced by exactly FLD_MASK0.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    //Unmanaged properties.   These can't  be set in Request.  
    #region Unmanaged Properties
    protected internal string ChildAction
    {
        // Like every property in this region, it is a plain getter over a field that only
        // LoadFromXml fills.
        get { return childAction; }
    }

    public ushort Cnt
    {
        get { return cnt; }
    }

    public double DrawnAvg
    {
        get { return drawnAvg; }
    }

    public double DrawnMax
    {
        get { return drawnMax; }
    }

    public double DrawnMin
    {
        get { return drawnMin; }
    }

    public ushort DrawnSpct
    {
        get { return drawnSpct; }
    }

    public string DrawnThr
    {
        get { return drawnThr; }
    }

    public double DrawnTr
    {
        get { return drawnTr; }
    }

    public ushort Index
    {
        get { return index; }
    }

    public uint LastCollOffset
    {
        get { return lastCollOffset; }
    }

    public string ModTs
    {
        get { return modTs; }
    }

    public string RepIntvEnd
    {
        get { return repIntvEnd; }
    }

    public string RepIntvStart
    {
        get { return repIntvStart; }
    }

    //End of Unmanaged properties. 
    #endregion Unmanaged Properties


    public void AddChild(ManagedObject mo)                                        
    {                                                                       
        // The cast throws InvalidCastException when mo is not an AciBase, and nothing is added.
        child.Add((AciBase)mo);                                        
    }                                                                       

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Uses the fixed element name that also appears as the XML name in Meta, so output from this
      // overload can be read back by LoadFromXml.
      WriteXml(w, "eqptFruPowerHist1d", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under the Dirty option a clean object writes nothing at all, children included.
      if((option == WriteXmlOption.Dirty) && !IsDirty()) return;
      w.WriteStartElement(localName);

      // Each attribute is written only when option equals the enum's zero value, whichever member
      // that is. Under any other option the element is written without attributes, but children
      // still receive the option.
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("childAction", childAction);
      }
      if(option == default(WriteXmlOption))
      {
        // XmlConvert formats numbers culture-invariantly, so a double such as 12.5 is written as
        // "12.5" regardless of the current culture.
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("dn", dn);
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("drawnThr", drawnThr);
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("index", XmlConvert.ToString(index));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("modTs", modTs);
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("repIntvStart", repIntvStart);
      }
      if(option == default(WriteXmlOption))
      {
        // When rn is empty and dn is set, the regex drops everything up to the last '/' that sits
        // outside square brackets. The balancing group d counts open brackets, and the conditional
        // refuses a '/' while any remain open. So dn "a/b[x/y]/c" gives rn "c", because the '/'
        // inside the brackets is skipped.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
      }
      if(option == default(WriteXmlOption))
      {
        w.WriteAttributeString("status", status);
      }

      // Children go after all attributes and before the end tag, so they nest inside this element.
      childWriteXml(w, option);

      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before moving onto attributes: once the reader sits on an attribute node,
        // IsEmptyElement reports false.
        bool isEmpty = r.IsEmptyElement;                                              
            SetHandle(Acihandle);                                           
        while (r.MoveToNextAttribute())   
        {                                                                     
          try                                                                 
          {                                                                   
            // Each known attribute name maps to one field. Numeric ones are parsed with
            // XmlConvert, and string ones are stored as-is.
            switch (r.Name)                                            
            {  
              case "childAction":                                                  
                childAction=r.Value;
                break;
              
              case "cnt":            
                // Input such as "abc" or "70000" makes ToUInt16 throw, and the catch below keeps
                // the raw text while cnt keeps its previous value.
                cnt=XmlConvert.ToUInt16(r.Value);
                break;
              
              case "dn":                                                  
                dn=r.Value;
                break;
              
              case "drawnAvg":            
                drawnAvg=XmlConvert.ToDouble(r.Value);
                break;
              
              case "drawnMax":            
                drawnMax=XmlConvert.ToDouble(r.Value);
                break;
              
              case "drawnMin":            
                drawnMin=XmlConvert.ToDouble(r.Value);
                break;
              
              case "drawnSpct":            
                drawnSpct=XmlConvert.ToUInt16(r.Value);
                break;
              
              case "drawnThr":                                                  
                drawnThr=r.Value;
                break;
              
              case "drawnTr":            
                drawnTr=XmlConvert.ToDouble(r.Value);
                break;
              
              case "index":            
                index=XmlConvert.ToUInt16(r.Value);
                break;
              
              case "lastCollOffset":            
                lastCollOffset=XmlConvert.ToUInt32(r.Value);
                break;
              
              case "modTs":                                                  
                modTs=r.Value;
                break;
              
              case "repIntvEnd":                                                  
                repIntvEnd=r.Value;
                break;
              
              case "repIntvStart":                                                  
                repIntvStart=r.Value;
                break;

              case "rn":
                // Uses dn as already read. If the rn attribute appears before dn in the element,
                // dn may still be empty, and an empty rn then stays empty.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                                                                   
              case "status":                                                  
                status=r.Value;
                break;
              default:
                // Unrecognized attributes are kept under the name returned by
                // Utils.FirstCharUpper. If Add throws, the catch stores the value through the
                // indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                break;
            }                                                                 
          }                                                                   
          catch(Exception)                                                    
          {
            // Stores the raw text instead of failing, so one bad attribute never stops loading the
            // rest.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }                                                                     
        // An empty element has no children and no end tag; reading further would consume the
        // following sibling's nodes.
        if(isEmpty) return;                                                   
        // Stops at the first end tag. This relies on each child's LoadFromXml consuming its own
        // subtree, as this method does, so the end tag reached is this element's own.
        while (r.Read())
        { if (r.NodeType == XmlNodeType.EndElement) break;
          // Text, whitespace and comment nodes between children are skipped.
          if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

              // The element name selects the class. The child is added to the list before it is
              // loaded, and it receives the same handle.
              AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
              child.Add(ch);
              ch.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn()                                                     
    {                                                                           
        string[] nameParts = new string[] {
            "HDeqptFruPower1d-{0}",
        };

        // The format string takes index as its only argument, so index 5 yields
        // "HDeqptFruPower1d-5", matching the naming template in Meta.
        return string.Format(string.Join("", nameParts), index.ToString());
    }                                                                           

    public string MakePDn()
    {
        string[] nameParts = new string[] {
            "None",
        };

        // Without placeholders or arguments, string.Format returns the joined text unchanged:
        // "None".
        return string.Format(string.Join("", nameParts));
    }

    /// <summary>
    /// Holds the same single privilege that Meta is built with.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin"};

    /// <summary>
    /// Arguments run in this order: property name, XML name, CLR type, version, access mode, two
    /// bounds, value pattern, a string list and a range list. Only DnMeta and RnMeta set the
    /// bounds, to 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Accepts a comma-separated list of up to 58 of the listed tokens, for example
    /// "maxCrit,avgWarn", or an empty string, since both parts are optional.
    /// </summary>
    public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Index is the only property with Naming access, matching its use as the sole argument in
    /// MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern is YYYY-MM-DDThh:mm:ss, with an optional three-digit fraction and an optional
    /// +hh:mm offset. This meta alone carries a non-empty string list, "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only property with ReadWrite access. Its pattern allows up to three of
    /// created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Lists 15 property metas. childAction is read and written by the XML methods but has no meta
    /// entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPowerHist1d", "eqptFruPowerHist1d", "HDeqptFruPower1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
  }
}
