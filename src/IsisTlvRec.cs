/*
 * Holds a read-only record that has a one-byte type, a 16-bit length, a name and a string value,
 * and is keyed among its siblings by the type. LoadFromXml parses attributes into fields,
 * converting len and type from XML number text, and then builds nested child objects through
 * ClassFactory. WriteXml writes the fields back, turning the numbers into text, and then writes
 * the children. MakeRn builds the relative name "tlvRec-{type}" from the loaded type, so type must
 * be loaded before the name is meaningful.
 */
using System;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class IsisTlvRec : ManagedObject
{
    public IsisTlvRec()
    {
    }

    /// <summary>
    /// Sets the parent before calling AddManagedObject, so the parent registers a child that
    /// already refers to it. A null pMo throws at the second call.
    /// </summary>
    public IsisTlvRec(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private  string childAction;
    /// <summary>
    /// This is the default zero until a valid len attribute is parsed. A failed parse leaves it
    /// unchanged.
    /// </summary>
    private  UInt16 len;
    private  string modTs;
    private  string name;
    /// <summary>
    /// Type is the naming property. It feeds MakeRn and defaults to zero, so an object with no type
    /// attribute is named "tlvRec-0".
    /// </summary>
    private  Byte type;
    private  string value;
    public  static string[] AccessPrivilege = {
        "access-protocol-l3",
         "admin",
         "fabric-protocol-l3",
         "tenant-ext-protocol-l3",
         "tenant-protocol-l3"
    };
    /// <summary>
    /// Hides the base DnMeta through the new modifier.
    /// </summary>
    public static readonly new AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Name is declared ReadWrite with a 1 to 128 range. No code here enforces that range on load.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Naming access marks type as the property that fills the {type} placeholder in Meta's rn
    /// format.
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The 0 to 512 range is descriptive only. LoadFromXml keeps whatever string arrives.
    /// </summary>
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The rn format "tlvRec-{type}" matches MakeRn, so two siblings need different type bytes to
    /// get different names.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisTlvRec", "isisTlvRec", "tlvRec-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"  }, new AciPropertyMeta[] {
         DnMeta,
         LenMeta,
         ModTsMeta,
         NameMeta,
         RnMeta,
         StatusMeta,
         TypeMeta,
         ValueMeta,
    }
    );
    public override void MarkDirty()
    {
        dirtyMask0 = 15;
    }

    protected internal String ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    public UInt16 Len
    {
        get
        {
            return this.len;
        }
    }

    public String ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    public String Name
    {
        get
        {
            return this.name;
        }
    }

    public Byte Type
    {
        get
        {
            return this.type;
        }
    }

    public String Value
    {
        get
        {
            return this.value;
        }
    }

    /// <summary>
    /// Appends without setting the child's parent. The cast fails for objects that are not AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "isisTlvRec", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object writes nothing in Dirty mode. A dirty one writes an element with no
        // attributes, since each attribute is written only in All mode, and then its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (WriteXmlOption.All == option)
        {
            // XmlConvert writes culture-independent digits, so a len of 1500 becomes "1500".
            w.WriteAttributeString("len", XmlConvert.ToString(len));
        }
        if (WriteXmlOption.All == option)
        {
           w.WriteAttributeString("modTs", modTs);
        }
        if (WriteXmlOption.All == option)
        {
           w.WriteAttributeString("name", name);
        }
        if (WriteXmlOption.All == option)
        {
            // This is the same dn-derived fallback as in LoadFromXml. For example, "x/y/tlvRec-22"
            // yields "tlvRec-22", with '/' inside brackets ignored.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("status", status);
        }
        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("type", XmlConvert.ToString(type));
        }
        if (WriteXmlOption.All == option)
        {
           w.WriteAttributeString("value", value);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured first because IsEmptyElement is false once the reader moves onto an attribute.
        Boolean empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }
                    case "dn":
                        {
                            this.dn = r.Value;
                            break;
                        }
                    case "len":
                        {
                            // A value outside 0 to 65535, such as "70000", or a value that is not
                            // a number makes XmlConvert throw. The catch then stores the text
                            // under "Len" in xtraProperty, and len keeps its old value.
                            this.len = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                    case "modTs":
                        {
                            this.modTs = r.Value;
                            break;
                        }
                    case "name":
                        {
                            this.name = r.Value;
                            break;
                        }
                    case "rn":
                        {
                            // This depends on dn having been read earlier in the same element's
                            // attributes.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "status":
                        {
                            this.status = r.Value;
                            break;
                        }
                    case "type":
                        {
                            // A value such as "300" overflows a byte and throws. The text lands in
                            // xtraProperty["Type"], type stays at its previous value, and MakeRn
                            // uses that previous value.
                            this.type = XmlConvert.ToByte(r.Value);
                            break;
                        }
                    case "value":
                        {
                            this.value = r.Value;
                            break;
                        }
                    default:
                        {
                            // A repeated unknown name throws here. The catch then replaces the
                            // entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);;
                            break;
                        }
                }
            }
            catch
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;;
            }
        }
        if (empty) return;
        // Reads forward until this element's end tag. Nested children each consume their own
        // subtree through their own LoadFromXml.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }
    public override String MakeRn()
    {
        // Formats the type byte in decimal, so type 22 gives "tlvRec-22".
        return String.Format(@"tlvRec-{0}", type.ToString());
    }

    public String MakePDn()
    {
        // Returns the fixed text "None" and does not use dn.
        return String.Format("None");
    }
}
}
