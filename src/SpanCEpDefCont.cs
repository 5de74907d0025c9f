/*
 * Holds one object that is read from and written to XML. LoadFromXml copies known attributes into
 * string fields, keeps unknown ones in xtraProperty, and builds a child through ClassFactory for
 * each nested element. WriteXml writes the same attributes back, followed by the children. The
 * parent constructor links the object in both directions, and MarkDirty decides whether a
 * dirty-only write emits it. The static metadata describes each property, the fixed rn form
 * "cepdefcont" and the fixed parent dn "uni/infra".
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class SpanCEpDefCont : ManagedObject {

    private string childAction;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// All four low bits are set at once, since 0xF is binary 1111.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;
    public SpanCEpDefCont() {}
    /// <summary>
    /// Sets the parent first and then adds this object to the parent's children, so the link exists
    /// both ways once construction ends.
    /// </summary>
    public SpanCEpDefCont(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get { return childAction; }
    }
    public string LcOwn {
        get { return lcOwn; }
    }
    public string ModTs {
        get { return modTs; }
    }
    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not also an AciBase, and
    /// then nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "spanCEpDefCont", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With the dirty-only option a clean object writes nothing, not even its children. A dirty
        // one writes an element with no attributes, because each attribute below is guarded by
        // All, and then its children.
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
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option==WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived by removing everything up to the last
            // slash outside square brackets. The balancing groups count bracket depth, and the
            // conditional rejects a match at nonzero depth. So dn "uni/infra/cepdefcont" gives
            // "cepdefcont".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children go inside this element, before it is closed, using the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before moving to the attributes, because IsEmptyElement stops describing the
        // element once the reader sits on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    // Attributes arrive in document order, so rn is only derived if dn came
                    // earlier; otherwise an empty rn stays empty.
                    case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    // Unrecognised attribute names are kept in xtraProperty with their first
                    // letter upper-cased.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch (Exception) {
                // If anything in the switch throws, including an Add that rejects its key, the
                // value is stored by indexer instead, so the attribute is still kept.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag to wait for.
        if (isEmpty) {
            return;
        }
        // Each child's LoadFromXml consumes its own subtree through its own end tag, so the first
        // EndElement seen here closes this element.
        while (r.Read()) {
            // end of XML object
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase ch;
            // The element name selects the class to create, and the child is added to the list
            // before it loads its own attributes and children.
            ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }
    public string MakePDn() {
		// The parent dn is fixed, and with no format arguments String.Format returns the text
		// unchanged.
		return String.Format("uni/infra");
    }

    /// <summary>
    /// Matches the privilege list passed to Meta below, but this array is public and can be changed
    /// at run time.
    /// </summary>
    public static string[] AccessPrivilege = {"access-connectivity-l1", "admin"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] { }, new string [] { "0-4294967295" } );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string [] { "0-4294967295" } );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never", }, new string [] { "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string [] { }, new string [] { "0-4294967295" } );
    /// <summary>
    /// Status accepts up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" } );

    /// <summary>
    /// Ties the class and XML names to the rn form "cepdefcont", the privilege list and the five
    /// property descriptors above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SpanCEpDefCont", "spanCEpDefCont", "cepdefcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "SpanCEpDefRef" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta } );
}
}
