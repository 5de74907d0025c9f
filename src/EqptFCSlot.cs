/*
 * Holds one slot record as it is read from and written back to XML. LoadFromXml fills the private
 * fields from the element's attributes and builds nested child objects through ClassFactory. The
 * read-only properties expose those fields, and WriteXml writes them back as attributes before
 * handing the children to childWriteXml. The static AciPropertyMeta fields and Meta describe each
 * attribute's XML name, type, access kind, allowed words and ranges. Id is the naming value that
 * MakeRn turns into the relative name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class EqptFCSlot: ManagedObject

{
    public EqptFCSlot() : base() {}

    /// <summary>
    /// Links the new object under pMo: the parent reference is set first, then pMo registers this
    /// instance as its child; a null pMo throws a NullReferenceException at the second call.
    /// </summary>
    public EqptFCSlot(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the whole mask instead of OR-ing in single bits, so all four low bits come up
    /// together.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public static string[] AccessPrivilege = { 
            "access-equipment", 
            "admin", 
            "fabric-equipment"
        };

    /// <summary>
    /// Read-only string limited to the listed words; the single range entry spans the full uint
    /// space.
    /// </summary>
    public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "mismatch", "unknown", "unrecoverable"}, new string[]{ "0-4294967295" });

    private string cardOperSt;
    public string CardOperSt {
        get { return cardOperSt; }
    }

    private string childAction;
    protected internal string ChildAction {
        get { return childAction; }
    }

    /// <summary>
    /// Read-write text of 0 to 128 characters drawn only from the character class in the pattern.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{ }, new string[]{ "0-4294967295" });

    private string descr;
    public string Descr {
        get { return descr; }
    }

    /// <summary>
    /// Has no backing field here; WriteXml and LoadFromXml use the inherited dn, capped at 0 to 256
    /// characters.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });


    /// <summary>
    /// Naming property limited to 1 to 64; its value is what MakeRn places after "fcslot-".
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{ }, new string[]{ "1-64" });

    private uint id;
    public uint Id {
        get { return id; }
    }

    public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "front", "rear", "unknown"}, new string[]{ "0-4294967295" });

    private string loc;
    public string Loc {
        get { return loc; }
    }

    /// <summary>
    /// Accepts a year-month-day "T" hour:minute:second stamp with an optional three-digit fraction
    /// and optional +hh:mm offset, or one of the listed words.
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

    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "empty", "inserted"}, new string[]{ "0-4294967295" });

    private string operSt;
    public string OperSt {
        get { return operSt; }
    }

    public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

    private uint physId;
    public uint PhysId {
        get { return physId; }
    }

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });

    /// <summary>
    /// Allows up to three of created, modified and deleted joined by commas; status itself is
    /// inherited.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "bslot", "defaultValue", "extchslot", "fantray", "fcslot", "lcslot", "nslot", "psuslot", "scslot", "supslot", "unknown"}, new string[]{ "0-4294967295" });

    private string type;
    public string Type {
        get { return type; }
    }

    /// <summary>
    /// 0x0000000F, the four lowest bits, which MarkDirty copies into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000FU;



    /// <summary>
    /// Gives the rn template "fcslot-{id}", the class names allowed as children, the privileges and
    /// the property metas in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptFCSlot", "eqptFCSlot", "fcslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptFC" , "EqptRtOosSlot" , "FaultCounts" , "FaultInst" , "HealthInst" , "SyshistCardRstRec"}, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CardOperStMeta , DescrMeta , DnMeta , IdMeta , LocMeta , ModTsMeta , MonPolDnMeta , OperStMeta , PhysIdMeta , RnMeta , StatusMeta , TypeMeta}); 

    static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Appends to the child list only; unlike the parenting constructor it sets no parent link and
    /// does not check for duplicates.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "eqptFCSlot", option);
    }

    /// <summary>
    /// Writes the start element, then the attributes, then the children, then the end element.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option a clean object writes nothing at all, and its children are skipped
      // with it.
      if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
      w.WriteStartElement(localName);
                // Each attribute is written only for the All option, so a dirty object under the
                // Dirty option gives a bare element that holds only its children.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("cardOperSt", CardOperSt); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", ChildAction); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", Descr); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(Id)); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("loc", Loc); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", ModTs); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", MonPolDn); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("operSt", OperSt); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("physId", System.Xml.XmlConvert.ToString(PhysId)); }
          // When rn is empty but dn is set, the regex removes everything up to the last "/" that
          // lies outside square brackets. The balancing group d counts open brackets and the
          // conditional rejects a match while any bracket is still open. For example,
          // "sys/ch/fcslot-3" gives "fcslot-3", and "a/b[x/y]" gives "b[x/y]".
          if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("type", Type); }
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Read before the attribute walk, because once the reader sits on an attribute node
      // IsEmptyElement reports false.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {

        // A value that fails to parse, or a repeated key in xtraProperty.Add, lands in the catch
        // below instead of ending the load.
        try{
      switch(r.Name) {

          case "cardOperSt":
          {
            cardOperSt = r.Value;
            break;
          }    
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
            // XmlConvert.ToUInt32 throws on text that is not a number or lies outside the uint
            // range; the catch then keeps the raw text in xtraProperty under the key "Id".
            id = XmlConvert.ToUInt32(r.Value);
            break;
          }    
          case "loc":
          {
            loc = r.Value;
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
          case "operSt":
          {
            operSt = r.Value;
            break;
          }    
          case "physId":
          {
            physId = XmlConvert.ToUInt32(r.Value);
            break;
          }    
          case "rn":
          {
            // The fallback only works if the dn attribute came before rn in the element; otherwise
            // dn is still empty and rn stays as read.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
          // Unknown attributes are kept under a key from Utils.FirstCharUpper; Add throws if that
          // key already exists.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      }}
        catch{
          // Overwrites through the indexer, so the latest value for a key replaces any earlier
          // one.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      if (isEmpty)
      {
        // A self-closing element has no children and no end tag to consume.
        return;
      }

      // Each child's LoadFromXml consumes the child's own end tag, so the first EndElement seen
      // here closes this element. Text and other node types are skipped.
      while (r.Read()) {
        switch (r.NodeType)
        {
          case XmlNodeType.EndElement:
            return;
          case XmlNodeType.Element:
          {
            // The element name picks the class, and the child is added before it loads, so a child
            // that fails partway stays in the list.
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
      // Id 3 gives "fcslot-3", matching the template in Meta.
      return string.Format("fcslot-{0}", Id.ToString());
    }
    public string MakePDn()
    {
      // Always returns the fixed path "sys/ch", whatever the object's own dn is.
      return string.Format("sys/ch");
    }

}

}
