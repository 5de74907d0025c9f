/*
 * Holds an object named by its type field that is read from and written to XML. LoadFromXml copies
 * known attributes into fields, keeps unknown ones in xtraProperty, and creates children through
 * ClassFactory for nested elements. WriteXml writes the attributes back and then the children.
 * MakeRn gives "db-" plus type and MakePDn gives the fixed "sys/span", so a full dn looks like
 * "sys/span/db-ipep-resolve". MarkDirty and the dirty-only option control whether the object
 * appears in partial output.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class SpanDb : ManagedObject {

    private string childAction;
    private string modTs;
    private string name;
    private string type;
    /// <summary>
    /// Covers four low bits, 0xF being binary 1111, which MarkDirty applies together.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;
    public SpanDb() {}
    /// <summary>
    /// The parent is recorded before this object is added to its children, giving a two-way link
    /// once construction ends.
    /// </summary>
    public SpanDb(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get { return childAction; }
    }
    public string ModTs {
        get { return modTs; }
    }
    public string Name {
        get { return name; }
    }
    public string Type {
        get { return type; }
    }
    /// <summary>
    /// Throws InvalidCastException if the object is not also an AciBase, leaving the child list
    /// unchanged.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "spanDb", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With the dirty-only option a clean object and its children are skipped entirely. A dirty
        // one writes a bare element, because every attribute below needs All, and then writes its
        // children.
        if (option==WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("name", name);
        }
        if (option==WriteXmlOption.All) {
            // An empty rn with a non-empty dn is rebuilt from dn by cutting at the last slash that
            // is outside brackets. The balancing groups track bracket depth and the conditional
            // fails at nonzero depth, so "sys/span/db-ipep-resolve" yields "db-ipep-resolve".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("type", type);
        }
        // Children are nested inside this element with the same option, before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement no
        // longer reflects the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "name": name = r.Value; break;
                    // This depends on dn having appeared earlier among the attributes; if rn comes
                    // first and is empty, it stays empty.
                    case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    case "type": type = r.Value; break;
                    // Unrecognised names are stored in xtraProperty under a name whose first
                    // letter is upper-cased.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch (Exception) {
                // Any exception from the switch, such as Add refusing a key, falls back to the
                // indexer, so the attribute value is still stored.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children, so there is nothing more to read.
        if (isEmpty) {
            return;
        }
        // Each child reads through its own end tag, so the first EndElement reached here is this
        // element's closing tag. Text, whitespace and comment nodes are skipped.
        while (r.Read()) {
            // end of XML object
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase ch;
            // The element name decides which class is created, and the new object joins the
            // children before it loads.
            ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
		// The rn comes only from type. For example, type "ipep-resolve" gives "db-ipep-resolve",
		// and a null type gives "db-", because String.Format formats null as empty text.
		return String.Format("db-{0}", type);
    }
    public string MakePDn() {
		// A fixed parent dn, returned unchanged because there are no format arguments.
		return String.Format("sys/span");
    }

    /// <summary>
    /// The same privilege list as in Meta, held in a public array that can be changed at run time.
    /// </summary>
    public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] { }, new string [] { "0-4294967295" } );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never", }, new string [] { "0-4294967295" } );
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 0x80, null, new string [] { }, new string [] { "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] { }, new string [] { "0-4294967295" } );
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, for example
    /// "modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" } );
    /// <summary>
    /// Marked as Naming, matching MakeRn and the "db-{type}" form in Meta; its listed values are
    /// "defaultValue" and "ipep-resolve".
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] { "defaultValue", "ipep-resolve", }, new string [] { "0-4294967295" } );

    /// <summary>
    /// The rn form "db-{type}" names the same field that MakeRn formats, so the two must change
    /// together.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SpanDb", "spanDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "SpanEpRec" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta } );
}
}
