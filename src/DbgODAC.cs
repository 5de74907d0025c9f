/*
 * Holds a read-only record with seven string properties, including sz and usedCnt, that are loaded
 * from and written to XML. LoadFromXml fills fields from attributes, keeps unknown attributes in
 * xtraProperty and builds nested children through ClassFactory. WriteXml writes the attributes
 * back and then the children. Its Meta names DbgODACB0 and DbgODACB1 as child classes. MakePDn
 * returns "ac", and that value joined with "/" and the "od" in Meta gives "ac/od", the parent path
 * DbgODACB0.MakePDn returns.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.ComponentModel;

namespace Calranex.Aci {
public class DbgODAC : ManagedObject
{
    public DbgODAC()
    {
    }

    /// <summary>
    /// pMo must not be null, since AddManagedObject is called on it after the parent is recorded
    /// here.
    /// </summary>
    public DbgODAC(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string sz;
    private string usedCnt;
    // constant FLD_MASK0 
    private const uint FLD_MASK0 = (uint)15U;

    /// <summary>
    /// A second, writable copy of the privilege list passed to Meta; the two arrays are
    /// independent.
    /// </summary>
    public static string[]  AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Sz and UsedCnt are marked ReadWrite with only a defaultValue constant. This class still
    /// offers just getters for them, so their values come only from LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta SzMeta = new AciPropertyMeta("Sz", "sz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UsedCntMeta = new AciPropertyMeta("UsedCnt", "usedCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The third argument "od" appended to MakePDn's "ac" gives "ac/od", which is the value
    /// DbgODACB0.MakePDn returns.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgODAC", "dbgODAC", "od", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgODACB0", "DbgODACB1"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, SzMeta, UsedCntMeta});

    public override void MarkDirty() 
    {
        // Overwrites dirtyMask0 with this class's FLD_MASK0 rather than adding bits to it.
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

    public string  Sz 
    {
        get {
            return this.sz; 
        }
    }

    public string  UsedCnt 
    {
        get {
            return this.usedCnt; 
        }
    }

    /// <summary>
    /// Appends without setting the added object's parent, unlike the pMo constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "dbgODAC", option);
    }

     public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and an unchanged object, the method returns before any output. With Dirty and
        // a changed object, every attribute block below is skipped, and only the element and its
        // children are written.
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
            // For example, dn "ac/od" gives "od". In "x/[a/b]" the slash inside the brackets does
            // not count, which leaves "[a/b]". A dn with no slash outside brackets is written
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        // sz and usedCnt come after status, following the order of Meta's property list.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sz", this.sz);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usedCnt", this.usedCnt);
        }

        // Written inside the element, before its end tag, using the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be captured now, since on an attribute node IsEmptyElement stops describing the
        // element.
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

                        // Uses whatever dn holds at this moment. If rn comes before dn in the
                        // element, an empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":

                        this.status = r.Value;
                        break;

                    case "sz":

                        this.sz = r.Value;
                        break;

                    case "usedCnt":

                        this.usedCnt = r.Value;
                        break;

                    default:
                       // Unrecognised attribute names go into xtraProperty under the name passed
                       // through Utils.FirstCharUpper.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
            }
            catch (Exception)
            {
                // Any exception raised in the switch, including one from xtraProperty.Add, lands
                // here. The indexer then stores the value and overwrites any earlier entry under
                // that key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Loading the class
        if (wasEmpty) 
        {
            // A self-closing element has no children to read, and the reader is left on its last
            // attribute.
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
            // The class is picked from the element name. The child joins the list and then reads
            // its own subtree from the same reader.
            AciBase nObj = ClassFactory.CreateObject(r.Name);
            this.child.Add(nObj);
            nObj.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
    {
        // Returns the constant "ac". This object's own dn is not consulted.
        return string.Format("ac");
    }

}
}
