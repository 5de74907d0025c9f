/*
 * Three read-only views of ICMPv4 and ICMPv6 objects in a hierarchical object tree, each tied to
 * one XML element whose attributes are held as private strings. LoadFromXml fills an object from
 * an XmlReader positioned on its start element, then recursively builds each nested element
 * through ClassFactory and appends it to the child list. WriteXml writes the same attributes back,
 * then lets childWriteXml write the children with the same option. Static AciPropertyMeta and
 * AciMoMeta fields describe each property and class: its access type, allowed values,
 * relative-name pattern, and permitted child classes. MakePDn returns a fixed parent path, so full
 * paths are fixed except for the Icmpv6Dom name.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    /// Its Meta gives the fixed relative name "inst" and MakePDn gives the parent "sys/icmpv4", so
    /// an instance's path reads "sys/icmpv4/inst"; Icmpv4Dom is the one child class listed.
    /// </summary>
    public class Icmpv4Inst : ManagedObject
    {
        /// <summary>
        /// Leaves every attribute field null until LoadFromXml assigns the attributes present in
        /// the XML.
        /// </summary>
        public Icmpv4Inst() { }
        /// <summary>
        /// The parent link is set before the parent is asked to register this object, so the pair
        /// is linked both ways once construction returns.
        /// </summary>
        public Icmpv4Inst(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so after this call dirtyMask0 holds exactly the four
        /// low bits of FLD_MASK0 and nothing else.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Lists the same five privilege names that are passed to the AciMoMeta constructor in Meta
        /// below.
        /// </summary>
        static public String[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        /// <summary>
        /// A read-only string property whose listed values are defaultValue, disabled and enabled;
        /// nothing in this class checks a loaded value against that list.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","disabled","enabled",}, new string[] {"0-4294967295"});
        public string AdminSt { get { return this.adminSt; } }

        /// <summary>
        /// The pattern accepts either an empty string or the single token stateful-ha, because the
        /// group may occur zero times or once.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public string Ctrl { get { return this.ctrl; } }

        /// <summary>
        /// Unlike the public getters, this one is visible only to derived types and to code in the
        /// same assembly.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// The dn field itself belongs to the base class; this class only reads and writes it
        /// during XML load and save, with a declared length range of 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        public string LcOwn { get { return this.lcOwn; } }

        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day from 00 to 31, and
        /// a 24-hour time. It also allows an optional three-digit fraction and an optional +hh:mm
        /// offset; the listed values add defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// CreateOnly with a length range of 1 to 128. The class exposes only a getter, so the
        /// value comes in through LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        public string Name { get { return this.name; } }

        /// <summary>
        /// Accepts a comma-separated list of up to six tokens drawn from the six error words, each
        /// followed by a comma except the last; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public string OperErr { get { return this.operErr; } }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property here; its pattern allows up to three of created, modified
        /// and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Arguments in order: class name, XML element name, relative-name pattern, version, access
        /// type, permitted child classes, privileges, and every property descriptor of this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv4Inst", "icmpv4Inst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"Icmpv4Dom",}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta});

        private string adminSt;
        private string childAction;
        private string ctrl;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        /// <summary>
        /// The mask 0xF sets the low four bits, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFU;

        /// <summary>
        /// The cast throws InvalidCastException when the object is not an AciBase; the child is
        /// appended without any parent link being set.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Passes the element name icmpv4Inst, so callers need not know the tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "icmpv4Inst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The early return happens before the start element is written, so a clean object
            // drops its whole subtree, children included, from a Dirty write.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only when option is All. Any other
            // option writes a bare element that carries only its children.
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ctrl", this.ctrl);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All) {
            // When rn is empty, the relative name is recomputed from dn. The regex uses a
            // balancing group to count open square brackets and strips everything up to the last
            // slash found outside brackets. For "sys/icmpv4/inst" that leaves "inst"; for
            // "a/b-[c/d]" the inner slash is skipped and "b-[c/d]" remains; a dn with no slash is
            // kept whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end element; passing the
            // same option on means each child applies its own Dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the reader moves onto the attributes, because IsEmptyElement is only
            // meaningful while the reader sits on the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Walks every attribute of the current element; the switch maps each known attribute
            // name to its field and overwrites any earlier value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "ctrl":
                        this.ctrl = r.Value;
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operErr":
                        this.operErr = r.Value;
                        break;
                    case "rn":
                        // The fallback to dn only works if the dn attribute came earlier in the
                        // element. If an empty rn comes first while dn is still empty, rn is
                        // stored as that empty value.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Any attribute not named above is kept in xtraProperty under the key that
                        // Utils.FirstCharUpper returns for its name, so attributes this class does
                        // not know still survive the load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch{
                    // Any exception thrown while handling one attribute is swallowed. The value is
                    // then stored through the indexer rather than Add, and the loop continues with
                    // the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) return;
            while (r.Read()) {
                // The first end element reached here is this element's own, because each nested
                // child's LoadFromXml has already consumed its own end tag.
                if  (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class. The child is appended before it loads, and
                // then reads its own attributes and subtree from the same reader and handle.
                AciBase cht = (AciBase)(ClassFactory.CreateObject(r.Name));
                this.child.Add(cht);
                cht.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed parent path "sys/icmpv4" whatever the object's own dn holds.
        /// </summary>
        public string MakePDn() {
            return String.Format("sys/icmpv4");
        }
    }
    /// <summary>
    /// Its relative name is "dom-" followed by the name, under the fixed parent "sys/icmpv6/inst";
    /// Icmpv6If is its one permitted child class.
    /// </summary>
    public class Icmpv6Dom : ManagedObject
    {
        /// <summary>
        /// Fields stay null until LoadFromXml assigns the attributes it finds.
        /// </summary>
        public Icmpv6Dom() { }
        /// <summary>
        /// As in the other classes, the parent is set before this object is added to the parent's
        /// collection.
        /// </summary>
        public Icmpv6Dom(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with the low four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        static public String[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        protected internal string ChildAction { get { return this.childAction; } }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        public string LcOwn { get { return this.lcOwn; } }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// Naming, unlike the CreateOnly name in the other two classes, because this value forms
        /// part of the relative name through MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        public string Name { get { return this.name; } }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The relative-name pattern "dom-{name}" matches what MakeRn builds from the name field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv6Dom", "icmpv6Dom", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"Icmpv6If",}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// The mask 0xF sets the low four bits, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFU;

        /// <summary>
        /// The cast throws InvalidCastException for any object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses icmpv6Dom as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "icmpv6Dom", option);
        }

        /// <summary>
        /// Same write rules apply: a clean object under Dirty emits nothing, and attributes appear
        /// only when option is All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
            // For a dn of "sys/icmpv6/inst/dom-default" with no rn, the regex strips up to the
            // last slash outside brackets and writes "dom-default".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
            }
            // Children follow the attributes and get the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element, before attribute navigation moves
            // it.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // This falls back to dn only if dn was read earlier in the same element;
                        // otherwise an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch{
                    // On an exception the value is written through the indexer, so loading goes on
                    // with the remaining attributes.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends the load here.
            if (isEmptyElement) return;
            while (r.Read()) {
                if  (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each nested element becomes the object ClassFactory creates for its name. It is
                // appended first and then reads its own subtree.
                AciBase cht = (AciBase)(ClassFactory.CreateObject(r.Name));
                this.child.Add(cht);
                cht.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from the name field: a name of "default" gives "dom-default",
        /// and a null name gives "dom-" because String.Format writes null as empty.
        /// </summary>
        public override String MakeRn() {
            return String.Format("dom-{0}", this.name);
        }
        /// <summary>
        /// Fixed parent path; joined with MakeRn it gives paths such as
        /// "sys/icmpv6/inst/dom-default".
        /// </summary>
        public string MakePDn() {
            return String.Format("sys/icmpv6/inst");
        }
    }
    /// <summary>
    /// Its fixed relative name "icmpv6" under the parent "sys" gives the path "sys/icmpv6";
    /// Icmpv6Inst is its one permitted child class. It adds an operational state to the fields
    /// Icmpv4Inst carries and has no ctrl.
    /// </summary>
    public class Icmpv6Entity : ManagedObject
    {
        public Icmpv6Entity() { }
        /// <summary>
        /// Sets the parent link before registering with the parent.
        /// </summary>
        public Icmpv6Entity(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the four low bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        static public String[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","disabled","enabled",}, new string[] {"0-4294967295"});
        public string AdminSt { get { return this.adminSt; } }

        protected internal string ChildAction { get { return this.childAction; } }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        public string LcOwn { get { return this.lcOwn; } }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public string ModTs { get { return this.modTs; } }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        public string Name { get { return this.name; } }

        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public string OperErr { get { return this.operErr; } }

        /// <summary>
        /// Read-only; its listed values are defaultValue, disabled, enabled, failed, initializing
        /// and unknown, and nothing here checks a loaded value against them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","disabled","enabled","failed","initializing","unknown",}, new string[] {"0-4294967295"});
        public string OperSt { get { return this.operSt; } }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists nine property descriptors, OperStMeta among them, matching the nine attributes
        /// WriteXml emits under All.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv6Entity", "icmpv6Entity", "icmpv6", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"Icmpv6Inst",}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});

        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        private const UInt32 FLD_MASK0 = 0xFU;

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses icmpv6Entity as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "icmpv6Entity", option);
        }

        /// <summary>
        /// A clean entity under Dirty writes nothing, children included. Attributes are written
        /// only for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
            // With dn "sys/icmpv6" and no rn, the regex strips "sys/" and writes "icmpv6".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute moves the reader off the element node.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operErr":
                        this.operErr = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    case "rn":
                        // Falls back to dn only when dn was read earlier in the attribute order.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch{
                    // Stores the value through the indexer and moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            while (r.Read()) {
                if  (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the type from the element name; the new child reads its own
                // attributes and subtree before this loop continues.
                AciBase cht = (AciBase)(ClassFactory.CreateObject(r.Name));
                this.child.Add(cht);
                cht.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns "sys", the fixed parent of this entity.
        /// </summary>
        public string MakePDn() {
            return String.Format("sys");
        }
    }
}
