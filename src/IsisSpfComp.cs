/*
 * Holds a read-only record of three interval values plus lifecycle owner, timestamp and status,
 * filled from XML and written back as XML. LoadFromXml copies each known attribute into a private
 * field, keeps unknown ones in xtraProperty, then builds any nested elements as child objects
 * through ClassFactory and loads them recursively. WriteXml emits the same attributes and then the
 * children through childWriteXml. The static descriptors and Meta describe each property and the
 * fixed relative name "spfcomp". The getters only read fields that LoadFromXml sets.
 */
using System;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class IsisSpfComp : ManagedObject
{
    public IsisSpfComp()
    {
    }

    /// <summary>
    /// Sets the parent link before registering with the parent, so AddManagedObject receives a
    /// child that already points back to it. pMo must not be null.
    /// </summary>
    public IsisSpfComp(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private  string childAction;
    private  string initIntvl;
    private  string lcOwn;
    private  string maxIntvl;
    private  string modTs;
    private  string secIntvl;
    /// <summary>
    /// Holds the same five privilege strings that are passed to Meta below. Meta gets its own array
    /// literal, so editing this public array does not change Meta.
    /// </summary>
    public  static string[] AccessPrivilege = {
        "access-protocol-l3",
         "admin",
         "fabric-protocol-l3",
         "tenant-ext-protocol-l3",
         "tenant-protocol-l3"
    };
    /// <summary>
    /// The new modifier hides the inherited DnMeta, so code that reaches it through this class gets
    /// this descriptor.
    /// </summary>
    public static readonly new AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The interval descriptors carry a "50-120000" range and a "defaultValue" entry. LoadFromXml
    /// stores the raw attribute string and checks it against neither.
    /// </summary>
    public static readonly AciPropertyMeta InitIntvlMeta = new AciPropertyMeta("InitIntvl", "initIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "50-120000" }
    );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MaxIntvlMeta = new AciPropertyMeta("MaxIntvl", "maxIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "50-120000" }
    );

    /// <summary>
    /// The pattern accepts a year-month-dayThh:mm:ss stamp with optional three-digit fractions and
    /// an optional +hh:mm offset. "never" is also listed as a value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta SecIntvlMeta = new AciPropertyMeta("SecIntvl", "secIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "50-120000" }
    );

    /// <summary>
    /// Status is the only ReadWrite descriptor here. Its pattern allows up to three of created,
    /// modified or deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Links the class name, the XML element name "isisSpfComp" and the constant relative name
    /// "spfcomp". That name has no placeholder, so every instance under one parent gets the same
    /// rn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisSpfComp", "isisSpfComp", "spfcomp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"  }, new AciPropertyMeta[] {
         DnMeta,
         InitIntvlMeta,
         LcOwnMeta,
         MaxIntvlMeta,
         ModTsMeta,
         RnMeta,
         SecIntvlMeta,
         StatusMeta,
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

    public String InitIntvl
    {
        get
        {
            return this.initIntvl;
        }
    }

    public String LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }

    public String MaxIntvl
    {
        get
        {
            return this.maxIntvl;
        }
    }

    public String ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    public String SecIntvl
    {
        get
        {
            return this.secIntvl;
        }
    }

    /// <summary>
    /// Unlike the parent-taking constructor, this only appends to child and sets no parent link. It
    /// throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "isisSpfComp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing, not even its children. A dirty object
        // writes a bare element and then its children, because every attribute below is written
        // only in All mode.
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
            w.WriteAttributeString("initIntvl", initIntvl);
        }
        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (WriteXmlOption.All == option)
        {
           w.WriteAttributeString("maxIntvl", maxIntvl);
        }
        if (WriteXmlOption.All == option)
        {
           w.WriteAttributeString("modTs", modTs);
        }
        if (WriteXmlOption.All == option)
        {
            // When rn is empty, it is derived from dn. The regex removes everything up to the last
            // '/' that is outside square brackets, so "a/b/spfcomp" gives "spfcomp" and
            // "a/x-[p/q]" gives "x-[p/q]".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (WriteXmlOption.All == option)
        {
           w.WriteAttributeString("secIntvl", secIntvl);
        }
        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("status", status);
        }
        // Children are written in the same mode inside this element, before it is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // This is read before the attribute loop because, once the reader sits on an attribute
        // node, IsEmptyElement no longer describes the element.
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
                    case "initIntvl":
                        {
                            this.initIntvl = r.Value;
                            break;
                        }
                    case "lcOwn":
                        {
                            this.lcOwn = r.Value;
                            break;
                        }
                    case "maxIntvl":
                        {
                            this.maxIntvl = r.Value;
                            break;
                        }
                    case "modTs":
                        {
                            this.modTs = r.Value;
                            break;
                        }
                    case "rn":
                        {
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element. If an empty rn comes first, rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "secIntvl":
                        {
                            this.secIntvl = r.Value;
                            break;
                        }
                    case "status":
                        {
                            this.status = r.Value;
                            break;
                        }
                    default:
                        {
                            // Add throws on a repeated key. The catch below then overwrites the
                            // entry, so the last value for a name wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);;
                            break;
                        }
                }
            }
            catch
            {
                // This also catches any exception thrown by a case above, and stores that
                // attribute here instead.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;;
            }
        }
        if (empty) return;
        // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
        // closes this element and ends the load.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name alone picks the concrete type. The result is cast to AciBase before
            // it is added and loaded.
            AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }
    public String MakePDn()
    {
        // Always returns the literal text "None". No parent name is built from dn.
        return String.Format("None");
    }
}
}
