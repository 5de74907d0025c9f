/*
 * Holds one route-map entry as a managed object that is read from and written to XML. LoadFromXml
 * copies each attribute of the current element into a field, keeps unrecognised or failing
 * attributes in xtraProperty, then creates one child per nested element through ClassFactory and
 * loads it recursively. WriteXml writes the same fields back as attributes, then hands the
 * children to childWriteXml before closing the element. The static metadata records each
 * property's rules, the allowed child classes and the rn template, and MakeRn rebuilds the
 * relative name from order. Fields only have getters, so in this class values are set only by
 * LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class RtmapEntry : ManagedObject
    {
        private string action;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private uint order;

        /// <summary>
        /// Privileges for this class; the same four names are passed again to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-connectivity-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3"
        };

        /// <summary>
        /// Action is read-only and its listed values are defaultValue, deny and permit; it passes
        /// null for both bounds where DnMeta and RnMeta pass 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "deny", "permit" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The description pattern allows up to 128 characters drawn from letters, digits, space
        /// and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Order is the only property with Naming access, and its range starts at 1 rather than 0;
        /// it fills the {order} slot of the rn template used by Meta and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] { }, new string[] { "1-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three comma-joined words from created, modified and deleted, such
        /// as "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the element name rtmapEntry that WriteXml also uses, the rn template
        /// ent-{order}, the child class names allowed under an entry, the privileges and the
        /// property list above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapEntry", "rtmapEntry", "ent-{order}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            "RtmapMatchExtComm",
            "RtmapMatchRegComm",
            "RtmapMatchRtDst",
            "RtmapMatchRtNh",
            "RtmapMatchRtPervasive",
            "RtmapMatchRtSrc",
            "RtmapMatchRtTag",
            "RtmapMatchRtType",
            "RtmapSetExtComm",
            "RtmapSetMetric",
            "RtmapSetNh",
            "RtmapSetOspfFwdAddr",
            "RtmapSetOspfNssa",
            "RtmapSetPref",
            "RtmapSetRegComm",
            "RtmapSetRtTag",
            "RtmapSetRttComm",
            "RtmapSetWeight"
        }, new string[] {
            "admin",
            "fabric-connectivity-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3"
        }, new AciPropertyMeta[] {
            ActionMeta,
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            OrderMeta,
            RnMeta,
            StatusMeta});

        /// <summary>
        /// Bits 0 to 3 set, which is 15 (0xF).
        /// </summary>
        private const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);

        public RtmapEntry()
        {
        }

        /// <summary>
        /// Links this object to pMo first and then registers it among pMo's children, so pMo must
        /// not be null.
        /// </summary>
        public RtmapEntry(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns the mask instead of OR-ing it in, so any other bits already in dirtyMask0
            // are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        private static Dictionary<string, int> actionValues;
        public string Action { get { return action; } }
        /// <summary>
        /// Narrower access than the other getters: only derived classes and the same assembly can
        /// read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public uint Order { get { return order; } }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtmapEntry", option);
        }
        /// <summary>
        /// With option Dirty this returns at once unless IsDirty reports a change; every attribute
        /// is written only for option All, so a dirty write emits the element and its children but
        /// no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("action", action);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives the culture-invariant decimal text, e.g. order 20 becomes "20".
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if (option == WriteXmlOption.All) {
               // When rn is empty but dn is set, the regex deletes everything up to the last slash
               // outside square brackets, leaving the final segment: "uni/tn-a/ent-20" gives
               // "ent-20", while "uni/rs-[a/b]" gives "rs-[a/b]" because the balancing group d
               // must be empty before a slash can end the match.
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, so this call must stay before
            // WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes, because IsEmptyElement only describes the element
            // node and the reader sits on an attribute once the loop starts.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())  {
                 try {
                switch (r.Name) {
                    case "action":
                        action = r.Value;
                        break;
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
                    case "name":
                        name = r.Value;
                        break;
                    case "order":
                        // Text that is not a valid unsigned 32-bit number throws here; the catch
                        // below then keeps the raw text in xtraProperty and order keeps its
                        // earlier value.
                        order = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        // Deriving rn from dn works only if the dn attribute was read earlier in
                        // the same element; an empty rn that comes before dn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:                    
                        // Unknown attributes are kept under their name with the first letter
                        // raised. For example, "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                        
                        break;
                    }
                } 
                            catch{
                                // Reached when the switch throws, for example a failed order
                                // conversion or a failing Add; the indexer stores the value under
                                // the same raised-first-letter key.
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;    
                               }
                }
            // A self-closing element has no child nodes, so the child loop is skipped.
            if (isEmpty) {
                return;
            }
            // Each nested element is created by ClassFactory from its tag name, added to child
            // before loading, then loaded recursively, which consumes that element; the first
            // EndElement seen here is therefore this entry's own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase crd = ClassFactory.CreateObject(r.Name); child.Add(crd); crd.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
         {
            // Built from order alone, e.g. order 20 gives "ent-20"; an entry never loaded still
            // has order 0 and gives "ent-0".
            return string.Format("ent-{0}", order.ToString());
        }
        public string MakePDn()
        {
            // Always returns the literal text None.
            return string.Format("{0}", "None");
        }
    }
}
