/*
 * Represents one managed object whose properties are all plain strings: it fills them from an XML
 * element's attributes, builds nested child objects from its child elements, and writes itself
 * back as an XML element. A new instance is linked to its parent in both directions. Serialization
 * depends on the option passed in: a full write emits every attribute, and a dirty-only write
 * skips clean objects. Static metadata records each property's access type, value pattern and
 * allowed values, plus the privileges the class needs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
public class L1EeeP : ManagedObject
{
        public L1EeeP() { }
    /// <summary>
    /// Links both ways: the parent is recorded on this object, and this object is added to the
    /// parent's collection.
    /// </summary>
    public L1EeeP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets the four low bits of the mask, which is what IsDirty is then expected to read. Loading
    /// from XML never sets them.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction { get { return childAction; } }
    public string Descr { get { return descr; } }
    public string EeeLat { get { return eeeLat; } }
    public string EeeLpi { get { return eeeLpi; } }
    public string EeeState { get { return eeeState; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string Name { get { return name; } }


    /// <summary>
    /// The cast throws InvalidCastException if the object is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "l1EeeP", option); }

    /// <summary>
    /// Any option other than All writes no attributes. With Dirty, a dirty object still gets an
    /// empty element wrapping its children's output, and a clean one writes nothing at all.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return; 
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("eeeLat", eeeLat);
        if (option == WriteXmlOption.All) w.WriteAttributeString("eeeLpi", eeeLpi);
        if (option == WriteXmlOption.All) w.WriteAttributeString("eeeState", eeeState);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
        // When rn is empty, it is derived by stripping dn up to its last '/' that lies outside
        // square brackets. For example, "topology/pod-1/node-101/sys/phys-[eth1/5]/eeep" gives
        // "eeep", because the '/' inside [eth1/5] is at bracket depth one and cannot match.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
    {
        // Read before walking the attributes, because once the reader moves onto an attribute
        // node, IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction=(r.Value);
                        break;
                    case "descr":
                        descr=(r.Value);
                        break;
                    case "dn":
                        dn=(r.Value);
                        break;
                    case "eeeLat":
                        eeeLat=(r.Value);
                        break;
                    case "eeeLpi":
                        eeeLpi=(r.Value);
                        break;
                    case "eeeState":
                        eeeState=(r.Value);
                        break;
                    case "lcOwn":
                        lcOwn=(r.Value);
                        break;
                    case "modTs":
                        modTs=(r.Value);
                        break;
                    case "name":
                        name=(r.Value);
                        break;
                    case "rn":
                        // The dn fallback only works if the dn attribute came earlier in the
                        // attribute order; otherwise dn may still be unset here.
                        rn=(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        status=(r.Value);
                        break;

                    default:
                    // Dictionary.Add throws on a repeated name, and the catch below then
                    // overwrites the value, so the last duplicate wins.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children or end tag, so reading further would consume the
        // next sibling.
        if (isEmpty) return;	

        while (r.Read())
        {
            // This relies on each child's LoadFromXml consuming through its own end tag, so the
            // first EndElement seen here is this element's own.
            if (r.NodeType == XmlNodeType.EndElement) return;	//we reach end of the tag	
            if (r.NodeType != XmlNodeType.Element) continue;		//some unpredictable node, ignore it
            // Each child element becomes a new object chosen by its tag name, is added to the
            // child list, and loads its own subtree with the same handle.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r,Acihandle);

        }
    }
    /// <summary>
    /// Always returns the literal "None".
    /// </summary>
    public string MakePDn(){ return string.Format("None"); }
    public static string[] AccessPrivilege = new string[]{@"access-connectivity-l1", @"admin"};
    /// <summary>
    /// Descr accepts up to 128 characters from the listed set, and it is read-write.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{@"0-4294967295"});
    /// <summary>
    /// Dn is read-only and bounded to a length of 0 to 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta EeeLatMeta = new AciPropertyMeta("EeeLat", "eeeLat", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"constant", @"defaultValue", @"variable"}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta EeeLpiMeta = new AciPropertyMeta("EeeLpi", "eeeLpi", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"aggressive", @"defaultValue", @"normal"}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta EeeStateMeta = new AciPropertyMeta("EeeState", "eeeState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"disable", @"disagreed", @"enable", @"not-applicable"}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{@"0-4294967295"});
    /// <summary>
    /// Name allows up to 64 letters, digits or the characters - . : _.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{@"0-4294967295"});
    /// <summary>
    /// Status is a comma list of at most three of created, modified or deleted, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Four bits, matching the value MarkDirty assigns.
        /// </summary>
        const uint FLD_MASK0 = 0x0000000fu;
    private string childAction;
    private string descr;
    private string eeeLat;
    private string eeeLpi;
    private string eeeState;
    private string lcOwn;
    private string modTs;
    private string name;

    /// <summary>
    /// Ties the class name, XML tag "l1EeeP" and prefix "eeep" to output-only access, the same two
    /// privileges as AccessPrivilege, and the ten property metas above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L1EeeP", "l1EeeP", "eeep", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{@"access-connectivity-l1", @"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, EeeLatMeta, EeeLpiMeta, EeeStateMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    static Dictionary<string, int> propertyIndex;
}
}
