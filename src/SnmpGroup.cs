/*
 * Reads and writes one SNMP group node as an XML element, and records which of its writable values
 * have changed. LoadFromXml copies attributes straight into the private fields. Attributes that
 * are unknown or fail to parse go into xtraProperty, and child elements are built through
 * ClassFactory. The Descr and Name setters check their regex attribute first, then raise a bit in
 * dirtyMask0. WriteXml reads those bits, so a Dirty write sends only changed attributes, while All
 * sends every field. MakeRn and MakePDn build the naming strings from name and a fixed parent
 * path.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class SnmpGroup : ManagedObject
{
    
     /// <summary>
     /// Set only by LoadFromXml and emitted only when WriteXml runs with All.
     /// </summary>
     private string childAction;
     private string descr;
     private string lcOwn;
     private string modTs;
     private string monPolDn;
     private string name;
     /// <summary>
     /// Filled through XmlConvert.ToUInt16, so text that is not a number from 0 to 65535 never
     /// reaches this field; the raw text goes into xtraProperty instead.
     /// </summary>
     private ushort uid;
     /// <summary>
     /// Bits 4 and 5 of dirtyMask0. WriteXml tests bits 0 to 3 as literals: 1 for dn, 2 for rn, 4
     /// for status and 8 for the extra properties.
     /// </summary>
     private const uint FLD_MASK0_DESCR = 1u << 4;
     private const uint FLD_MASK0_NAME = 1u << 5;
     /// <summary>
     /// 63 sets bits 0 through 5, which covers every bit WriteXml tests, so MarkDirty followed by a
     /// Dirty write emits all of those attributes.
     /// </summary>
     private const uint FLD_MASK0 = 63u;
     public SnmpGroup() { }
    /// <summary>
    /// Links this object to pMo in both directions: pMo becomes its parent, and it is registered
    /// among pMo's managed objects.
    /// </summary>
    public SnmpGroup(ManagedObject pMo)
    {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
    }

    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// The Descr setter enforces the same character class through its RegularExpression attribute,
    /// which it reads instead of this pattern, so the two must be kept in step by hand.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Naming access: the value fills the {name} slot of the "snmpgroup-{name}" rn template, and
    /// the pattern requires 1 to 64 characters.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Allows up to three comma-joined words from created, modified and deleted, such as
    /// "created,modified", or an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295" } );

    /// <summary>
    /// Holds the rn template, the child class names allowed under this object, the required
    /// privilege and every property meta declared above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SnmpGroup", "snmpGroup", "snmpgroup-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "SnmpRtDestGroup", "SnmpTrapDest" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });

    

    public override void MarkDirty()
    {
        // Plain assignment, not OR, so the mask becomes exactly the six tracked bits whatever it
        // held before.
        dirtyMask0 = FLD_MASK0;
    }
    
    
    protected internal string ChildAction
    {
         get
         {
              return childAction;
         }
    }
    
    /// <summary>
    /// Validation runs before the dirty bit or the field is touched. A value that fails the pattern
    /// throws a ValidationException and leaves both unchanged.
    /// </summary>
    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
         get
         {
              return descr;
         }
         set
         {
              System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
              // No equality check: assigning the current value again still marks descr as dirty.
              dirtyMask0 |= FLD_MASK0_DESCR;
              descr = value;
         }
    }
    
    public string LcOwn
    {
         get
         {
              return lcOwn;
         }
    }
    
    public string ModTs
    {
         get
         {
              return modTs;
         }
    }
    
    public string MonPolDn
    {
         get
         {
              return monPolDn;
         }
    }
    
    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
         get
         {
              return name;
         }
         set
         {
              // Same flow as Descr. For example, "g1.a" passes, but "g 1" throws because a space
              // is not in the character class.
              System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
              dirtyMask0 |= FLD_MASK0_NAME;
              name = value;
         }
    }
    
    public ushort Uid
    {
         get
         {
              return uid;
         }
    }
    
    /// <summary>
    /// Appends mo to child directly and does not set mo's parent, unlike the constructor that takes
    /// pMo.
    /// </summary>
    public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "snmpGroup", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an object that is not dirty writes nothing at all, not even its element or
        // its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // childAction, lcOwn, modTs, monPolDn and uid are written only under All; Dirty and every
        // other option skip them.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        // Each writable or naming attribute is written for any option other than Dirty. Under
        // Dirty it is written only when its mask bit is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
        {
            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        {
            // When rn is empty but dn is known, rn is derived by deleting everything up to the
            // last '/' that lies outside square brackets. The regex pushes on '[', pops on ']' and
            // rejects any unbalanced prefix. "uni/fabric/snmpgroup-g1" gives "snmpgroup-g1", and
            // "a/b-[c/d]" gives "b-[c/d]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        // If a load stored unparseable uid text under "Uid" in xtraProperty, the loop below writes
        // that text, and skipping here keeps the uid attribute from appearing twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                // Keys were stored with the first letter upper-cased, and lowering it restores the
                // attribute spelling, so "FooBar" is written as "fooBar". The cast expects every
                // value to be a string.
                w.WriteAttributeString(Utils.FirstCharLower(key), (string)xtraProperty[key]);
            }
        }
        // Children are written before the end tag so they nest inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before MoveToNextAttribute. After that call the reader sits on an attribute
        // node, and IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Fields are assigned directly, which skips setter validation and leaves dirtyMask0
        // unchanged after a load.
        while (r.MoveToNextAttribute())
        {
		    try
		    {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        // The fallback uses dn as read so far, so it only takes effect if the dn
                        // attribute appeared before rn in the element.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // Text such as "abc" or "70000" throws here, and the catch below stores
                        // the raw text instead.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Add throws on a key that is already present; the catch then overwrites
                        // that entry through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
			}
			catch
			{
		        // Any attribute whose handling throws is kept as text under its capitalized name,
		        // so one bad value does not stop the load.
		        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    }
        }
        // A self-closing element has no content, and reading further would consume the parent's
        // following nodes.
        if (isEmpty) return;
        // Reading continues from the attributes into the element's content. The first EndElement
        // met at this level ends the load, and text or comment nodes are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) continue;
            // Each child element becomes an object chosen by its element name. The object is added
            // before loading and then reads itself from the same reader with the same handle.
            AciBase oo = ClassFactory.CreateObject(r.Name);
            child.Add(oo);
            oo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // For example, name "g1" gives "snmpgroup-g1", and a null name gives "snmpgroup-".
        return string.Format("snmpgroup-{0}", this.name);
    }

    public string MakePDn()
    {
        // A constant path that does not depend on any field.
        return string.Format("uni/fabric");
    }

    }
}
