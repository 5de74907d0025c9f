/*
 * Maps three kinds of XML elements (vzRtProv, vzRtProvDef and vzRtRFltAtt) onto objects that hold
 * five private strings plus the dn, rn and status fields they inherit. Each class describes its
 * properties through static AciPropertyMeta entries, which are gathered into one AciMoMeta. It
 * builds its relative name from tDn in MakeRn. LoadFromXml fills the fields from attributes, sends
 * unknown attributes to xtraProperty, then creates children by element name through ClassFactory
 * and recurses into them. WriteXml goes the other way: it writes attributes only under
 * WriteXmlOption.All and then hands the same option to childWriteXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci {
    /// <summary>
    /// Holds one vzRtProv element. Its five strings are set only by LoadFromXml or, for tDn, by the
    /// two-argument constructor. The getters below have no setters, so once loaded the values stay
    /// as read.
    /// </summary>
    public class VzRtProv : ManagedObject {
        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All; its
        /// getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Names the same two privileges that are passed to Meta below, but as a separate array, so
        /// editing one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
            , "tenant-security"
        };

        /// <summary>
        /// Dn, Rn and TDn are the only metas given the 0 and 256 pair where the others pass nulls;
        /// Dn and Rn are ReadOnly while TDn is the Naming property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",  // property name
            "dn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// No pattern is given for lcOwn, so this list of six names, defaultValue among them, is
        /// its only constraint.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",  // property name
            "lcOwn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { @"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, then an optional dot with three digits and an optional
        /// plus sign with hours and minutes; never and defaultValue are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",  // property name
            "modTs",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { @"defaultValue", "never" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",  // property name
            "rn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern takes up to three of created,
        /// modified and deleted joined by commas, so created,deleted matches, and so does an empty
        /// string because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",  // property name
            "status",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// Lists eleven class names besides defaultValue that tCl may carry for this class, a far
        /// longer list than the two sibling classes allow.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",  // property name
            "tCl",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { @"defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvEPg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "unspecified", "vnsEPpInfo" },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// As the Naming property, tDn fills the {[TDn]} slot of the Meta naming pattern, and
        /// MakeRn uses the same value to build the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",  // property name
            "tDn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Ties the class name, the XML node name and the naming pattern rtfvProv-{[TDn]} to the
        /// privileges and all seven property metas; the OutputOnly access type goes with the
        /// getter-only properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VzRtProv",
            "vzRtProv", // xml node name
            "rtfvProv-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {
                "admin"
                , "tenant-security"
            },
            new AciPropertyMeta[] {
                DnMeta
                , LcOwnMeta
                , ModTsMeta
                , RnMeta
                , StatusMeta
                , TClMeta
                , TDnMeta
            }
        );

        /// <summary>
        /// Sets no parent and leaves every field null; an object made this way gets its values only
        /// through LoadFromXml.
        /// </summary>
        public VzRtProv() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's children, so
        /// both directions exist once construction ends; tDn stays null, which MakeRn turns into
        /// rtfvProv-[].
        /// </summary>
        public VzRtProv(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links the object both ways as above and also stores the naming value: with tDn
        /// uni/tn-a/ap-b/epg-c, MakeRn returns rtfvProv-[uni/tn-a/ap-b/epg-c]. A null pMo fails at
        /// the latest on pMo.AddManagedObject.
        /// </summary>
        public VzRtProv(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so after the call dirtyMask0 is
        /// exactly 0xF: the four lowest bits are set and any other bits are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// Each getter returns the stored string as is, and each stays null until LoadFromXml meets
        /// the matching attribute.
        /// </summary>
        public string LcOwn {
            get { return this.lcOwn; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string TCl {
            get { return this.tCl; }
        }
        public string TDn {
            get { return this.tDn; }
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
        /// Unlike the constructors that take a parent, it does not set the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name vzRtProv, the same node name Meta declares, so the output
        /// can be read back into this class by element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRtProv", option);
        }

        /// <summary>
        /// With All, every attribute is written and then the children. With Dirty, a clean object
        /// writes nothing at all, and a dirty one writes a start tag, its children and the end tag.
        /// Any option other than All writes no attributes, because each one below is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Don't write to the XML doc if the object is not dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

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
                // When rn is unset but dn is known, rn is derived by deleting the longest prefix
                // of dn that ends in a slash outside square brackets. The balancing group d counts
                // open brackets, and the conditional rejects a slash while one is still open. For
                // dn uni/tn-a/brc-x/rtfvProv-[uni/tn-a/ap-b], this leaves
                // rtfvProv-[uni/tn-a/ap-b]. A dn with no such slash comes through unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children come after every attribute because XmlWriter takes no attribute once child
            // content has started; the same option passes down, so dirty-only output applies to
            // each child as well.
            childWriteXml(w, option);

            w.WriteEndElement();

        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first. Unless
        /// the element is empty, it then reads child elements and stops on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because IsEmptyElement is false on an attribute
            // node. Without this copy, an empty element would enter the child loop and consume
            // nodes that belong to its parent.
            var empty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole loaded
            // tree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            // The order of attributes matters here: the rn case below can fall
                            // back on dn only if this assignment has already happened.
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Applies the same prefix-stripping rule as WriteXml, but on the dn
                            // field as it stands at this moment. If rn arrives empty before the dn
                            // attribute, dn is still null or holds an older value, so rn stays
                            // empty or is derived from that older value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            // Attributes without a field of their own are kept in xtraProperty
                            // under the key Utils.FirstCharUpper makes of the attribute name, so
                            // they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If anything in the switch throws, the value is stored through the
                    // xtraProperty indexer instead and loading goes on. This also covers failures
                    // in the named cases, whose values then land in xtraProperty rather than in
                    // their field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // r.Read moves off the attributes into the element's content. Each nested LoadFromXml
            // consumes its own subtree up to its own end tag, so the first EndElement met here
            // belongs to this element.
            while (r.Read()) {
                // End of the element.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped without being
                // stored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child type is chosen from the element name alone. The child is added to the
                // list before it loads, so it stays in the list even if its own loading throws
                // partway.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets after the rtfvProv- prefix, matching the Meta naming pattern and
        /// the form the rn regex leaves after it strips the parent part of a dn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfvProv-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the literal text None whatever the object holds; string.Format with no
        /// placeholders simply returns its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The value MarkDirty assigns, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        static Dictionary<string, int> propertyValues;
    }
    /// <summary>
    /// Repeats the layout of VzRtProv for vzRtProvDef elements. It differs in the rn prefix
    /// rtfvProvDef-, a single admin privilege, and a tCl list holding only fvAEPg and unspecified
    /// besides defaultValue.
    /// </summary>
    public class VzRtProvDef : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Holds only admin, the same single privilege Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",  // property name
            "dn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",  // property name
            "lcOwn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { @"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",  // property name
            "modTs",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { @"defaultValue", "never" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",  // property name
            "rn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",  // property name
            "status",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// Only fvAEPg and unspecified, plus defaultValue, are listed for tCl here, against eleven
        /// names in VzRtProv.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",  // property name
            "tCl",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { @"defaultValue", "fvAEPg", "unspecified" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",  // property name
            "tDn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Same shape as the VzRtProv meta, but under the node name vzRtProvDef, the naming pattern
        /// rtfvProvDef-{[TDn]} and the single admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VzRtProvDef",
            "vzRtProvDef", // xml node name
            "rtfvProvDef-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {
                "admin"
            },
            new AciPropertyMeta[] {
                DnMeta
                , LcOwnMeta
                , ModTsMeta
                , RnMeta
                , StatusMeta
                , TClMeta
                , TDnMeta
            }
        );

        public VzRtProvDef() {
        }

        public VzRtProvDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links parent and child both ways and stores tDn, so MakeRn later yields rtfvProvDef-
        /// followed by tDn in brackets.
        /// </summary>
        public VzRtProvDef(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Sets dirtyMask0 to exactly 0xF, discarding any bits it held before.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string TCl {
            get { return this.tCl; }
        }
        public string TDn {
            get { return this.tDn; }
        }
        public void AddChild(ManagedObject mo) {
            // Adds to the child list only; the added object's parent link is left as it was.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the element name vzRtProvDef, the node name declared in Meta.
            WriteXml(w, "vzRtProvDef", option);
        }

        /// <summary>
        /// A clean object under the Dirty option produces no output. Otherwise a start tag is
        /// written, with attributes only when the option is All, followed by the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Don't write to the XML doc if the object is not dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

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
                // For an empty rn with a known dn, writes what remains of dn after its last slash
                // outside brackets; uni/tn-a/rtfvProvDef-[uni/x] gives rtfvProvDef-[uni/x].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            childWriteXml(w, option);

            w.WriteEndElement();

        }

        /// <summary>
        /// Same two-phase read as in VzRtProv: first attributes, then, for a non-empty element,
        /// children until the end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element, since moving to an attribute
            // makes IsEmptyElement report false.
            var empty = r.IsEmptyElement;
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
                        case "rn":
                            // Falls back on dn only if the dn attribute was read earlier in this
                            // same element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A throw anywhere in the switch sends the value to xtraProperty through the
                    // indexer, and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // Ends at the first EndElement reached at this level; deeper end tags are consumed by
            // the nested LoadFromXml calls.
            while (r.Read()) {
                // End of the element.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory picks the child's class from the element name; the child joins the
                // list before its own attributes and children are read.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds rtfvProvDef-[tDn]; a null tDn gives rtfvProvDef-[].
            return string.Format("rtfvProvDef-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Always the fixed text None, with no link to tDn or to any parent.
            return string.Format("None");
        }

        /// <summary>
        /// Same 0xF mask that MarkDirty in this class assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        static Dictionary<string, int> propertyValues;
    }
    /// <summary>
    /// Repeats the same layout for vzRtRFltAtt elements, named rtrFltAtt- with tDn in brackets.
    /// Here tCl may be only vzToEPg or unspecified besides defaultValue.
    /// </summary>
    public class VzRtRFltAtt : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Holds one entry, identical to the single privilege passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            ""
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",  // property name
            "dn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",  // property name
            "lcOwn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { @"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",  // property name
            "modTs",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { @"defaultValue", "never" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",  // property name
            "rn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",  // property name
            "status",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// tCl here admits vzToEPg and unspecified beside defaultValue, a different set from both
        /// classes above.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",  // property name
            "tCl",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { @"defaultValue", "unspecified", "vzToEPg" },
            new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",  // property name
            "tDn",  // xml name
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0,
            256,
            null,
            new string[] { },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Declares the node name vzRtRFltAtt and the naming pattern rtrFltAtt-{[TDn]} with its one
        /// privilege and the seven property metas, again as OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VzRtRFltAtt",
            "vzRtRFltAtt", // xml node name
            "rtrFltAtt-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {
                ""
            },
            new AciPropertyMeta[] {
                DnMeta
                , LcOwnMeta
                , ModTsMeta
                , RnMeta
                , StatusMeta
                , TClMeta
                , TDnMeta
            }
        );

        public VzRtRFltAtt() {
        }

        public VzRtRFltAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent in both directions and sets tDn; with tDn uni/tn-a/ap-b/epg-c,
        /// MakeRn gives rtrFltAtt-[uni/tn-a/ap-b/epg-c].
        /// </summary>
        public VzRtRFltAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Replaces the mask with 0xF as a whole rather than adding bits to it.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string TCl {
            get { return this.tCl; }
        }
        public string TDn {
            get { return this.tDn; }
        }
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Passes the fixed name vzRtRFltAtt, the node name that Meta declares.
            WriteXml(w, "vzRtRFltAtt", option);
        }

        /// <summary>
        /// Returns early only when Dirty is requested and the object is clean; under any option
        /// except All, the element is still written with its children but without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Don't write to the XML doc if the object is not dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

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
                // Derives rn from dn when rn is empty, keeping the text after the last slash
                // outside brackets, so brackets that contain slashes stay whole:
                // uni/a/rtrFltAtt-[uni/b/c] gives rtrFltAtt-[uni/b/c].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            childWriteXml(w, option);

            w.WriteEndElement();

        }

        /// <summary>
        /// Fills this object from the element at the reader, then loads each child element through
        /// ClassFactory into the child list, passing the same handle down.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be taken before the attribute loop, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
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
                        case "rn":
                            // The derivation uses dn only if the dn attribute preceded rn;
                            // otherwise the empty rn value is kept as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            // Unknown attribute names are kept in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // Skips non-element nodes and stops at this element's own end tag, because each
            // child's LoadFromXml reads through its own end tag.
            while (r.Read()) {
                // End of the element.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The object's type depends only on the element name; it is in the child list
                // before its load begins.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Returns rtrFltAtt- followed by tDn in brackets, matching the naming pattern declared
            // in Meta.
            return string.Format("rtrFltAtt-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Returns the constant text None whatever state the object is in.
            return string.Format("None");
        }

        /// <summary>
        /// 0xF sets the four lowest bits of dirtyMask0 when MarkDirty runs.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        static Dictionary<string, int> propertyValues;
    }
}
