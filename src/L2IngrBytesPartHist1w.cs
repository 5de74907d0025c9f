/*
 * Holds one read-only record of drop, flood, multicast and unicast byte statistics for a node and
 * an index, filled from an XML element and written back out as one. LoadFromXml is the only code
 * here that sets the private fields. It copies each attribute into its matching field, keeps
 * unparsable or unknown attributes as text in the inherited xtraProperty store, and then builds
 * nested child objects through ClassFactory. WriteXml walks the same fields in the same
 * alphabetical order and emits them as attributes, followed by the children. MakeRn composes the
 * relative name from index and nodeId. The static meta fields describe every attribute by name,
 * type and access kind.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
/// <summary>
/// Exposes getters only, and its Set Mo region is empty, so callers cannot change a loaded value
/// through this class. The dn, rn, status, child, xtraProperty and dirtyMask0 members it reads and
/// fills are not declared here and come from the ManagedObject base.
/// </summary>
public class L2IngrBytesPartHist1w : ManagedObject
{
    #region Constructors

    /// <summary>
    /// Leaves every numeric field at 0 and every string field at null; the values arrive only
    /// through LoadFromXml.
    /// </summary>
    public L2IngrBytesPartHist1w()
    {
    }
    
    /// <summary>
    /// Links both ways: the parent is first recorded on this object, and then this object is
    /// registered with the parent, so after construction each side refers to the other. pMo must
    /// not be null, because the second call dereferences it.
    /// </summary>
    public L2IngrBytesPartHist1w (ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion
  
    #region Get Mo 
    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 instead of combining bits, so any bit outside the low four
    /// that was set before is cleared. WriteXml with WriteXmlOption.Dirty calls IsDirty to decide
    /// whether to write this element at all.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    // Property.
    protected internal string ChildAction
    {
        // Visible only inside this assembly and to subclasses. The value comes from the
        // childAction attribute and is written back only when WriteXml runs with
        // WriteXmlOption.All.
        get
        {
            return childAction;
        }
    }

    /// <summary>
    /// Parsed from the cnt attribute with XmlConvert.ToUInt16, so it holds 0 to 65535. A larger
    /// value such as 70000 fails to parse, which leaves this getter at its earlier value while the
    /// text is kept in xtraProperty.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }

    /// <summary>
    /// Each of the four groups (drop, flood, multicast, unicast) exposes the same nine readings:
    /// Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr as string and Tr as
    /// long. Nothing is computed here; every getter returns exactly what LoadFromXml parsed, or the
    /// type's default if the attribute never arrived.
    /// </summary>
    public ulong DropAvg
    {
        get
        {
            return dropAvg;
        }
    }

    public ulong DropCum
    {
        get
        {
            return dropCum;
        }
    }

    public ulong DropMax
    {
        get
        {
            return dropMax;
        }
    }

    public ulong DropMin
    {
        get
        {
            return dropMin;
        }
    }

    public ulong DropPer
    {
        get
        {
            return dropPer;
        }
    }

    public double DropRate
    {
        get
        {
            return dropRate;
        }
    }

    public ushort DropSpct
    {
        get
        {
            return dropSpct;
        }
    }

    /// <summary>
    /// Raw text, not split into flags. DropThrMeta describes its form as a comma-separated list of
    /// the threshold names in its pattern: at most 57 names each followed by a comma, plus one
    /// final name, so up to 58 in all. The empty string fits the pattern as well.
    /// </summary>
    public string DropThr
    {
        get
        {
            return dropThr;
        }
    }

    /// <summary>
    /// The four Tr fields are the only signed ones. XmlConvert.ToInt64 accepts text such as -12
    /// here, whereas the same text in an Avg or Cum attribute fails ToUInt64 and goes to
    /// xtraProperty.
    /// </summary>
    public long DropTr
    {
        get
        {
            return dropTr;
        }
    }

    /// <summary>
    /// Flood readings follow the drop layout and are filled from the attributes whose names start
    /// with flood.
    /// </summary>
    public ulong FloodAvg
    {
        get
        {
            return floodAvg;
        }
    }

    public ulong FloodCum
    {
        get
        {
            return floodCum;
        }
    }

    public ulong FloodMax
    {
        get
        {
            return floodMax;
        }
    }

    public ulong FloodMin
    {
        get
        {
            return floodMin;
        }
    }

    public ulong FloodPer
    {
        get
        {
            return floodPer;
        }
    }

    public double FloodRate
    {
        get
        {
            return floodRate;
        }
    }

    public ushort FloodSpct
    {
        get
        {
            return floodSpct;
        }
    }

    public string FloodThr
    {
        get
        {
            return floodThr;
        }
    }

    public long FloodTr
    {
        get
        {
            return floodTr;
        }
    }

    /// <summary>
    /// One of the two naming properties; IndexMeta and NodeIdMeta are the metas marked
    /// AccessType.Naming. Together with NodeId it forms the relative name in MakeRn, so two records
    /// with the same nodeId and the same index get the same name.
    /// </summary>
    public ushort Index
    {
        get
        {
            return index;
        }
    }


    /// <summary>
    /// Unsigned 32-bit, parsed with XmlConvert.ToUInt32. Negative text, or a value above
    /// 4294967295, fails to parse and is kept only as raw text in xtraProperty.
    /// </summary>
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }

    /// <summary>
    /// Kept as the attribute's text and never parsed into a date here; ModTsMeta gives the expected
    /// shape.
    /// </summary>
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }

    /// <summary>
    /// Multicast readings follow the drop layout and are filled from the attributes whose names
    /// start with multicast.
    /// </summary>
    public ulong MulticastAvg
    {
        get
        {
            return multicastAvg;
        }
    }

    public ulong MulticastCum
    {
        get
        {
            return multicastCum;
        }
    }

    public ulong MulticastMax
    {
        get
        {
            return multicastMax;
        }
    }

    public ulong MulticastMin
    {
        get
        {
            return multicastMin;
        }
    }

    public ulong MulticastPer
    {
        get
        {
            return multicastPer;
        }
    }

    public double MulticastRate
    {
        get
        {
            return multicastRate;
        }
    }

    public ushort MulticastSpct
    {
        get
        {
            return multicastSpct;
        }
    }

    public string MulticastThr
    {
        get
        {
            return multicastThr;
        }
    }

    public long MulticastTr
    {
        get
        {
            return multicastTr;
        }
    }

    /// <summary>
    /// The second naming property, placed after "-node-" in the name MakeRn builds.
    /// </summary>
    public uint NodeId
    {
        get
        {
            return nodeId;
        }
    }

    /// <summary>
    /// Held as text, as RepIntvStart is. Both share the timestamp pattern in their metas, and no
    /// code here checks that the end falls after the start.
    /// </summary>
    public string RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    }

    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }

    /// <summary>
    /// The unicast readings are the last of the four groups and follow the same layout as the drop
    /// group.
    /// </summary>
    public ulong UnicastAvg
    {
        get
        {
            return unicastAvg;
        }
    }

    public ulong UnicastCum
    {
        get
        {
            return unicastCum;
        }
    }

    public ulong UnicastMax
    {
        get
        {
            return unicastMax;
        }
    }

    public ulong UnicastMin
    {
        get
        {
            return unicastMin;
        }
    }

    public ulong UnicastPer
    {
        get
        {
            return unicastPer;
        }
    }

    public double UnicastRate
    {
        get
        {
            return unicastRate;
        }
    }

    public ushort UnicastSpct
    {
        get
        {
            return unicastSpct;
        }
    }

    public string UnicastThr
    {
        get
        {
            return unicastThr;
        }
    }

    public long UnicastTr
    {
        get
        {
            return unicastTr;
        }
    }


    #endregion

    #region Set Mo
    #endregion
  
    // Add Child
    public void AddChild(ManagedObject mo)
    {
        // Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException
        // before anything is added. No duplicate check is made. Unlike the constructor that takes
        // a parent, this sets no parent link on mo.
        child.Add((AciBase)mo);
    }

    #region Update Mo Related
    /// <summary>
    /// Uses the fixed element name l2IngrBytesPartHist1w, which is the same XML name that Meta
    /// records for this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrBytesPartHist1w", option);
    }

    /// <summary>
    /// Writes one element with the given name. Attributes appear only when option is
    /// WriteXmlOption.All, while the children are written for every option that gets past the dirty
    /// check. Attributes come in alphabetical order by name, matching the order of the property
    /// metas in Meta, with childAction first.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName , WriteXmlOption option = WriteXmlOption.All)
    {
        // Under WriteXmlOption.Dirty, an object whose IsDirty is false produces nothing at all,
        // not even an empty element, and its children are skipped with it. A dirty object under
        // that option gets an element with no attributes, because every attribute below is gated
        // on All.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

        // dn is written as stored, even when it is empty, and it is also the source for the rn
        // fallback further down.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropThr", dropThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodThr", floodThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString(index));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastThr", multicastThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);

        // When rn is empty but dn is not, the written rn is taken from dn. The pattern matches
        // from the start up to the last '/' that sits outside square brackets, tracking bracket
        // depth with the balancing group d, and that prefix is removed. For dn "uni/tn-a/x[b/c]"
        // the slash inside the brackets is passed over and "x[b/c]" is written. If dn has no '/'
        // outside brackets, nothing matches and the whole dn is written. The derived value is not
        // stored back into rn.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

        // status is written like the statistics and only under WriteXmlOption.All.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));      

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastThr", unicastThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));

		// Children are written after all attributes and before the end tag, so they nest inside
		// this element. childWriteXml receives the same option that this method was given.
		childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag. It copies the attributes into fields first.
    /// For a non-empty element it then reads child elements up to this element's end tag and leaves
    /// the reader there. Acihandle is stored through SetHandle and passed unchanged to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
      // IsEmptyElement no longer describes the element itself.
      bool empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Visits each attribute once, in document order. The switch below compares exact attribute
      // names, so matching is case-sensitive.
      while (r.MoveToNextAttribute())
      {
        // Each attribute is parsed on its own. A FormatException for cnt="abc" or an
        // OverflowException for cnt="70000" is caught: the field keeps its earlier value, the raw
        // text goes to xtraProperty, and the loop continues with the next attribute.
        try
        {
          switch (r.Name)
          {
          case "childAction":
            childAction = r.Value;
            break;
            
          case "cnt":
            cnt = XmlConvert.ToUInt16(r.Value);
            break;
            
          case "dn":
            dn = r.Value;
            break;
            
          case "dropAvg":
            // Every Avg, Cum, Max, Min and Per field uses ToUInt64, so negative text or fractional
            // text such as 1.5 fails and ends up in xtraProperty.
            dropAvg = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "dropCum":
            dropCum = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "dropMax":
            dropMax = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "dropMin":
            dropMin = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "dropPer":
            dropPer = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "dropRate":
            dropRate = XmlConvert.ToDouble(r.Value);
            break;
            
          case "dropSpct":
            // Spct fields go through ToUInt16, so only values from 0 to 65535 are accepted.
            dropSpct = XmlConvert.ToUInt16(r.Value);
            break;
            
          case "dropThr":
            dropThr = r.Value;
            break;
            
          case "dropTr":
            dropTr = XmlConvert.ToInt64(r.Value);
            break;
            
          case "floodAvg":
            floodAvg = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "floodCum":
            floodCum = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "floodMax":
            floodMax = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "floodMin":
            floodMin = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "floodPer":
            floodPer = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "floodRate":
            floodRate = XmlConvert.ToDouble(r.Value);
            break;
            
          case "floodSpct":
            floodSpct = XmlConvert.ToUInt16(r.Value);
            break;
            
          case "floodThr":
            floodThr = r.Value;
            break;
            
          case "floodTr":
            floodTr = XmlConvert.ToInt64(r.Value);
            break;
            
          case "index":
            // Parsed like cnt. MakeRn reads this field, so after a failed parse the name is built
            // from the earlier value, or from 0 on a fresh object.
            index = XmlConvert.ToUInt16(r.Value);
            break;
            
          case "lastCollOffset":
            lastCollOffset = XmlConvert.ToUInt32(r.Value);
            break;
            
          case "modTs":
            modTs = r.Value;
            break;
            
          case "multicastAvg":
            multicastAvg = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "multicastCum":
            multicastCum = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "multicastMax":
            multicastMax = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "multicastMin":
            multicastMin = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "multicastPer":
            multicastPer = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "multicastRate":
            multicastRate = XmlConvert.ToDouble(r.Value);
            break;
            
          case "multicastSpct":
            multicastSpct = XmlConvert.ToUInt16(r.Value);
            break;
            
          case "multicastThr":
            multicastThr = r.Value;
            break;
            
          case "multicastTr":
            multicastTr = XmlConvert.ToInt64(r.Value);
            break;
            
          case "nodeId":
            // The same rule holds for nodeId: a failed ToUInt32 parse leaves the earlier value in
            // place for MakeRn.
            nodeId = XmlConvert.ToUInt32(r.Value);
            break;
            
          case "repIntvEnd":
            repIntvEnd = r.Value;
            break;
            
          case "repIntvStart":
            repIntvStart = r.Value;
            break;
            
          // Uses the same bracket-aware prefix removal as WriteXml, but here the result is stored.
          // A later WriteXml therefore finds rn non-empty and writes it as it is.
          case "rn":
            // The fallback uses whatever dn holds at this moment. dn is only filled from its own
            // attribute, so it must come earlier in the element for an empty rn to be derived from
            // it. Otherwise the previous dn, or none, is used.
            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
            
          case "status":
            status = r.Value;
            break;
            
          case "unicastAvg":
            unicastAvg = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "unicastCum":
            unicastCum = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "unicastMax":
            unicastMax = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "unicastMin":
            unicastMin = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "unicastPer":
            unicastPer = XmlConvert.ToUInt64(r.Value);
            break;
            
          case "unicastRate":
            unicastRate = XmlConvert.ToDouble(r.Value);
            break;
            
          case "unicastSpct":
            unicastSpct = XmlConvert.ToUInt16(r.Value);
            break;
            
          case "unicastThr":
            unicastThr = r.Value;
            break;
            
          case "unicastTr":
            unicastTr = XmlConvert.ToInt64(r.Value);
            break;
            
          // Any attribute not listed above, including one whose name differs only in letter case,
          // is kept as text in xtraProperty, keyed by Utils.FirstCharUpper of its name. If Add
          // throws, the catch block below stores the value under that same key through the
          // indexer.
          default:
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }
        catch
        {
          // Runs for every parse failure in the switch and for a failing Add in the default case.
          // The attribute's text goes under the same key the default case uses.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // A self-closing element has no children and no end tag, so reading further would consume
      // the nodes that follow it in the parent's content.
      if (empty)
        return;

      while (r.Read())
      {
        // As long as each child's LoadFromXml consumes its own subtree, the first end tag seen at
        // this level is this element's own.
        if (r.NodeType == XmlNodeType.EndElement)
          break;
        // Text, whitespace, comments and other non-element nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // The element name alone selects the child's type through ClassFactory. The new object is
        // added to child before its attributes are loaded, so an exception inside the child's
        // LoadFromXml leaves a partly filled child in the list.
        AciBase ch = (AciBase) (ClassFactory.CreateObject(r.Name));
        child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
      }
    }

    #endregion
    #region Naming Properties Related

    /// <summary>
    /// Fills the template from Meta with index and nodeId: index 3 and nodeId 101 give
    /// "HDl2IngrBytesPart1w-3-node-101". Both fields are unsigned integers, so ToString yields
    /// plain digits with no sign.
    /// </summary>
    public override string MakeRn()
    {
        return String.Format("HDl2IngrBytesPart1w-{0}-node-{1}", this.index.ToString(), this.nodeId.ToString());
    }

    /// <summary>
    /// Returns the fixed text "None" whatever the field values are. The String.Format call has no
    /// arguments, so the text comes back unchanged.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
    #endregion

    /// <summary>
    /// Holds the same single privilege that Meta lists, but as a separate array, so changing this
    /// one does not change Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin"
    };

    /// <summary>
    /// Each property meta pairs the getter name with the XML attribute name used by WriteXml and
    /// LoadFromXml, the CLR type and the access kind. Renaming an attribute means changing the
    /// meta, the writer and the switch in LoadFromXml together. CntMeta records typeof(ushort), the
    /// same type that the cnt field and its parser use.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    /// <summary>
    /// The same pattern text appears again in FloodThrMeta, MulticastThrMeta and UnicastThrMeta,
    /// each as its own literal, so changing the accepted names means editing all four.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    /// <summary>
    /// Index and NodeId are the two properties marked AccessType.Naming. They match the {index} and
    /// {nodeId} placeholders in Meta's name template and the two values that MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern describes a timestamp: a four-digit year, a month from 01 to 12, a two-digit
    /// day, an hour from 00 to 23, minutes and seconds, an optional dot with three digits, and an
    /// optional +hh:mm offset. ModTs stays a string, and nothing in this class tests a value
    /// against the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});

    /// <summary>
    /// RepIntvEndMeta and RepIntvStartMeta repeat the ModTs pattern but pass an empty string array
    /// where ModTsMeta lists two entries.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern allows up to three of created, modified and deleted, comma separated (for
    /// example "created,modified"), or an empty value. Status is the only property here marked
    /// ReadWrite.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0] , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] , new string[]{"0-4294967295"});

    /// <summary>
    /// Ties the class together. Its XML name matches WriteXml's element name, its name template
    /// matches MakeRn, and its array lists 46 property metas in the attribute order WriteXml uses,
    /// with no entry for childAction. Static fields are initialized in text order, so this field
    /// must stay below every meta it lists, or those array entries would be null.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPartHist1w", "l2IngrBytesPartHist1w", "HDl2IngrBytesPart1w-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});

  #region Property Map
    /// <summary>
    /// Backing fields for the getters. Within this class only LoadFromXml assigns them, so a fresh
    /// object reports 0 and null until it is loaded.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ulong dropAvg;
    private ulong dropCum;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    private string dropThr;
    private long dropTr;
    private ulong floodAvg;
    private ulong floodCum;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private ulong multicastAvg;
    private ulong multicastCum;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    private uint nodeId;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastAvg;
    private ulong unicastCum;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    #endregion

  #region Define BitMask
    /// <summary>
    /// The four low bits, 0xf, which MarkDirty assigns to dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    #endregion

    private static Dictionary<string, int> propertyIndexMap;
  }
}
