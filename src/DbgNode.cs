/*
 * Holds one read-only record whose five string properties are filled from an XML element and
 * written back out as one. LoadFromXml copies each known attribute into a field and keeps unknown
 * ones in xtraProperty. It then builds any nested elements as children through ClassFactory.
 * WriteXml emits the same attributes and then those children through childWriteXml. The getters
 * only read fields, so LoadFromXml is the one place in this class that sets them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.ComponentModel;

namespace Calranex.Aci {
public class DbgNode : ManagedObject
{
    public DbgNode()
    {
    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object and this object is registered with
    /// pMo. Because AddManagedObject is called on pMo, it must not be null. The parameterless
    /// constructor does neither step.
    /// </summary>
    public DbgNode(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private string childAction;
    private string lcOwn;
    private string modTs;
    // constant FLD_MASK0 
    private const uint FLD_MASK0 = (uint)15U;

    /// <summary>
    /// Repeats the privilege list handed to Meta, but as a separate, non-readonly array, so
    /// changing one leaves the other as it was.
    /// </summary>
    public static string[]  AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts a yyyy-MM-ddTHH:mm:ss timestamp, optionally followed by three fractional
    /// digits and a +hh:mm offset. It has no anchors, so it can also match inside a longer string.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern allows up to three comma-separated words from created, modified and deleted,
    /// such as "created,modified,deleted", and it also matches the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciMoMeta Meta = new AciMoMeta("DbgNode", "dbgNode", "node", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});

    public override void MarkDirty() 
    {
        // Assigns the mask outright instead of combining it with earlier bits, so any previous
        // dirtyMask0 value is replaced.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string  ChildAction 
    {
        get {
            return this.childAction; 
        }
    }

    public string  LcOwn 
    {
        get {
            return this.lcOwn; 
        }
    }

    public string  ModTs 
    {
        get {
            return this.modTs; 
        }
    }

    /// <summary>
    /// Only appends to child, unlike the pMo constructor, which also calls SetParentManagedObject.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "dbgNode", option);
    }

     public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty, an unchanged object writes nothing, not even its children. A dirty object
        // writes an element with no attributes, because each attribute below is written only for
        // All.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is set, rn is taken from the last dn segment, for example
            // "a/b/node" gives "node".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

        // Children are written before WriteEndElement, so they nest inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving onto the attributes, because once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element.
        bool wasEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Loading attributes
        while (r.MoveToNextAttribute())
        {
            try 
            {
                switch (r.Name)
                {
                    case "childAction":

                        this.childAction = r.Value;
                        break;

                    case "dn":

                        this.dn = r.Value;
                        break;

                    case "lcOwn":

                        this.lcOwn = r.Value;
                        break;

                    case "modTs":

                        this.modTs = r.Value;
                        break;

                    case "rn":

                        // Depends on dn being read first. Attributes arrive in document order, so
                        // an empty rn that comes before dn is not filled in.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":

                        this.status = r.Value;
                        break;

                    default:
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
            }
            catch (Exception)
            {
                // An attribute that fails to load is also stored in xtraProperty.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Loading the class
        if (wasEmpty) 
        {
            // A self-closing element has neither children nor an end tag, so reading stops here
            // and the reader stays on its last attribute.
            return;
        }
        while (r.Read()) 
        {
            if (r.NodeType == XmlNodeType.EndElement) 
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) 
            {
                continue;
            }
            // The element name alone chooses the class. The new object joins child before its own
            // attributes and children are loaded.
            AciBase nObj = ClassFactory.CreateObject(r.Name);
            this.child.Add(nObj);
            nObj.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
    {
        // Returns a fixed parent path. string.Format with no arguments returns the literal, and
        // this object's dn plays no part.
        return string.Format("ac/og");
    }

}
}
