/*
 * Holds one port record in the same XML round trip as the other managed objects. LoadFromXml
 * copies attributes into private fields, converts id and speed to numbers, keeps unknown or
 * unparseable attributes in xtraProperty, and loads nested elements as children. WriteXml writes
 * the fields back as attributes and then the children. Meta and the AciPropertyMeta fields give
 * the XML names, types, ranges and the relative-name pattern "fabport-{id}" that MakeRn fills from
 * Id.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class EqptFabP: ManagedObject

{
    public EqptFabP() : base() {}

    /// <summary>
    /// Sets the parent reference first, then has pMo register this object as its child; a null pMo
    /// throws a NullReferenceException at the AddManagedObject call.
    /// </summary>
    public EqptFabP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces dirtyMask0 with all four low bits of FLD_MASK0 rather than adding bits one at a
    /// time.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public static string[] AccessPrivilege = { 
            "access-equipment", 
            "admin", 
            "fabric-equipment"
        };

    private string childAction;
    protected internal string ChildAction {
        get { return childAction; }
    }

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{ }, new string[]{ "0-4294967295" });

    private string descr;
    public string Descr {
        get { return descr; }
    }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });


    /// <summary>
    /// Naming property ranging from 0 to 127, so unlike slots a port may be numbered 0; MakeRn uses
    /// it.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{ }, new string[]{ "0-127" });

    private uint id;
    public uint Id {
        get { return id; }
    }

    /// <summary>
    /// Matches a date-time stamp with an optional millisecond part and +hh:mm offset, or the words
    /// defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295" });

    private string modTs;
    public string ModTs {
        get { return modTs; }
    }

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });

    private string monPolDn;
    public string MonPolDn {
        get { return monPolDn; }
    }

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });

    /// <summary>
    /// Typed ulong, though the listed range entry only reaches the uint maximum; LoadFromXml parses
    /// it with ToUInt64.
    /// </summary>
    public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

    private ulong speed;
    public ulong Speed {
        get { return speed; }
    }

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

    /// <summary>
    /// Read-only string restricted to the listed port kinds plus defaultValue and unknown.
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "eobc", "extchfp", "extchhp", "fab", "leaf", "mgmt", "unknown"}, new string[]{ "0-4294967295" });

    private string type;
    public string Type {
        get { return type; }
    }

    private const uint FLD_MASK0 = 0x0000000FU;



    /// <summary>
    /// Lists the child classes that may appear under a port, the privileges and the nine property
    /// metas. The meta array has no entry for childAction, although WriteXml still writes that
    /// attribute.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptFabP", "eqptFabP", "fabport-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgRemotePort" , "EqptIndLed" , "EqptLPort" , "EqptLocLed" , "EqptRsIoPPhysConf" , "EqptRtFpOdDiag" , "FaultCounts" , "HealthInst" , "TagAliasDelInst" , "TagAliasInst" , "TagInst"}, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DescrMeta , DnMeta , IdMeta , ModTsMeta , MonPolDnMeta , RnMeta , SpeedMeta , StatusMeta , TypeMeta}); 

    static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Adds to the child list without setting the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "eqptFabP", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under the Dirty option a clean port and all of its children are left out of the output.
      if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
      w.WriteStartElement(localName);
                // Only the All option writes attributes; any other option yields an element
                // carrying children alone.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", ChildAction); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", Descr); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(Id)); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", ModTs); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", MonPolDn); }
          // An empty rn is rebuilt from dn by cutting everything up to the last slash outside
          // square brackets. For example, "sys/ch/fabport-5" gives "fabport-5".
          if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("speed", System.Xml.XmlConvert.ToString(Speed)); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("type", Type); }
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before MoveToNextAttribute moves the reader onto attributes, where IsEmptyElement
      // no longer describes the element.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {

        // Parse errors and duplicate extra keys are caught per attribute, so one bad value does
        // not stop the rest from loading.
        try{
      switch(r.Name) {

          case "childAction":
          {
            childAction = r.Value;
            break;
          }    
          case "descr":
          {
            descr = r.Value;
            break;
          }    
          case "dn":
          {
            dn = r.Value;
            break;
          }    
          case "id":
          {
            id = XmlConvert.ToUInt32(r.Value);
            break;
          }    
          case "modTs":
          {
            modTs = r.Value;
            break;
          }    
          case "monPolDn":
          {
            monPolDn = r.Value;
            break;
          }    
          case "rn":
          {
            // Depends on dn having been read from an earlier attribute; an rn listed before dn
            // keeps its empty value.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
          }    
          case "speed":
          {
            // Bad or negative text makes ToUInt64 throw, and the raw value is then stored in
            // xtraProperty under the key "Speed".
            speed = XmlConvert.ToUInt64(r.Value);
            break;
          }    
          case "status":
          {
            status = r.Value;
            break;
          }    
          case "type":
          {
            type = r.Value;
            break;
          }    
        default: {
          // Add throws if the key already exists, which sends control to the catch below.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      }}
        catch{
          // The indexer writes or replaces the entry, so a repeated extra attribute keeps its last
          // value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      if (isEmpty)
      {
        return;
      }

      // Each nested element creates a child through ClassFactory, and that child reads up to its
      // own end tag; the next EndElement seen here belongs to this port.
      while (r.Read()) {
        switch (r.NodeType)
        {
          case XmlNodeType.EndElement:
            return;
          case XmlNodeType.Element:
          {
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
            break;
            
          }
        }
      }
      
    }

    public override string MakeRn()
    {
      // Id 5 gives "fabport-5".
      return string.Format("fabport-{0}", Id.ToString());
    }
    public string MakePDn()
    {
      // Returns the literal text "None".
      return string.Format("None");
    }

}

}
