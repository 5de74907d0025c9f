/*
 * Holds one read-only issues record, whose Meta gives the fixed rn nwissues, and moves it between
 * XML and private string fields. LoadFromXml walks the element's attributes into those fields and
 * puts unrecognised names into xtraProperty. It then creates each nested element through
 * ClassFactory, adds it to child and has it load itself. WriteXml mirrors this, writing every
 * attribute under the All option and then handing the same option to childWriteXml. The static
 * metas record access mode, length limits, allowed words and patterns per attribute and are
 * collected into Meta.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Within this class the fields are assigned only in LoadFromXml, and the getters have no
    /// setters, so even ReadWrite metas such as DescrMeta have no way to be set on this type.
    /// </summary>
    public class FvNwIssues : ManagedObject
    {
        private string childAction;
        private string configQual;
        private string configSt;
        private string descr;
        private string epgPKey;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tempConfigQual;
        private string temporaryError;
        /// <summary>
        /// MarkDirty copies this value, 15 or binary 1111, into dirtyMask0, overwriting the
        /// previous mask instead of OR-ing bits into it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    
        public FvNwIssues():base()
        {
        }

        /// <summary>
        /// The parent link is set before this object is added to pMo; a null pMo throws
        /// NullReferenceException at AddManagedObject.
        /// </summary>
        public FvNwIssues(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is reachable only from this assembly and derived types, unlike the public
        /// getters beside it.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string ConfigQual { get { return this.configQual; } }
        public string ConfigSt { get { return this.configSt; } }
        public string Descr { get { return this.descr; } }
        public string EpgPKey { get { return this.epgPKey; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        public string Name { get { return this.name; } }
        public string OwnerKey { get { return this.ownerKey; } }
        public string OwnerTag { get { return this.ownerTag; } }
        public string TempConfigQual { get { return this.tempConfigQual; } }
        public string TemporaryError { get { return this.temporaryError; } }


        public static string[] AccessPrivilege = {
                                                    "admin"};

		/// <summary>
		/// Accepts a comma-separated list of the listed tokens: up to 37 tokens each followed by a
		/// comma, then at most one final token. So vlan-capacity,invalid-vlan matches, a trailing
		/// comma as in vlan-capacity, also matches, and so does the empty string.
		/// </summary>
		public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, "((defaultValue|not-applicable|dest-is-member-of-pc-or-vpc|ip-address-already-in-use|filter-entry-protocol-not-supported|invalid-ep-selection|rule-id-allocation-failed|path-wiring-issues|multiple-mgmt-epg|duplicate-encap|l3port-and-sub-interface-on-path|dhcp-provider-is-not-reachable|port-configured-for-fex|invalid-exception-mask-for-subnet|port-part-of-port-channel|missing-dhcp-lbl-for-infra|multiple-external-encap|path-is-out-of-service|vxlan-capacity|bd-not-present|port-configured-for-apic|prefix-entry-already-in-use|port-configured-as-l3|inconsistent-ibgp-peer-as-number|context-not-present|ip-address-not-present|vrf-capacity|invalid-vlan|port-channel-capacity|encap-already-in-use|insufficient-resources|port-configured-as-l2|invalid-bgp-peer-address|invalid-path|multiple-ctx-configuration|native-or-untagged-encap-failure|multiple-outsides-from-context-configured-for-the-same-node|vlan-capacity),){0,37}(defaultValue|not-applicable|dest-is-member-of-pc-or-vpc|ip-address-already-in-use|filter-entry-protocol-not-supported|invalid-ep-selection|rule-id-allocation-failed|path-wiring-issues|multiple-mgmt-epg|duplicate-encap|l3port-and-sub-interface-on-path|dhcp-provider-is-not-reachable|port-configured-for-fex|invalid-exception-mask-for-subnet|port-part-of-port-channel|missing-dhcp-lbl-for-infra|multiple-external-encap|path-is-out-of-service|vxlan-capacity|bd-not-present|port-configured-for-apic|prefix-entry-already-in-use|port-configured-as-l3|inconsistent-ibgp-peer-as-number|context-not-present|ip-address-not-present|vrf-capacity|invalid-vlan|port-channel-capacity|encap-already-in-use|insufficient-resources|port-configured-as-l2|invalid-bgp-peer-address|invalid-path|multiple-ctx-configuration|native-or-untagged-encap-failure|multiple-outsides-from-context-configured-for-the-same-node|vlan-capacity){0,1}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// ConfigSt is limited to the six listed words rather than a pattern.
		/// </summary>
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"applied","applying","defaultValue","failed-to-apply","not-applied","temp-failed-to-apply"},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Descr may hold 0 to 128 characters from letters, digits, space and the punctuation
		/// listed; double and single quotes, angle brackets, equals sign, square brackets, caret
		/// and backtick fall outside the set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// DnMeta, EpgPKeyMeta, MonPolDnMeta and RnMeta each pass 0 and 256 as Min and Max and give
		/// no pattern.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"/* RegEx */, 
                new string[]{"defaultValue","never"},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Name here allows up to 64 characters of letters, digits, hyphen, dot, colon and
		/// underscore.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "[\\-\\.:_a-zA-Z0-9]{0,64}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// OwnerKey shares Descr's character set and 128 limit; OwnerTag below uses the same set
		/// with a 64 limit.
		/// </summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Up to three of created, modified and deleted joined by commas, for example
		/// modified,deleted; the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Same token list and list shape as ConfigQualMeta, so the same examples hold.
		/// </summary>
		public static readonly AciPropertyMeta TempConfigQualMeta = new AciPropertyMeta("TempConfigQual", "tempConfigQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, "((defaultValue|not-applicable|dest-is-member-of-pc-or-vpc|ip-address-already-in-use|filter-entry-protocol-not-supported|invalid-ep-selection|rule-id-allocation-failed|path-wiring-issues|multiple-mgmt-epg|duplicate-encap|l3port-and-sub-interface-on-path|dhcp-provider-is-not-reachable|port-configured-for-fex|invalid-exception-mask-for-subnet|port-part-of-port-channel|missing-dhcp-lbl-for-infra|multiple-external-encap|path-is-out-of-service|vxlan-capacity|bd-not-present|port-configured-for-apic|prefix-entry-already-in-use|port-configured-as-l3|inconsistent-ibgp-peer-as-number|context-not-present|ip-address-not-present|vrf-capacity|invalid-vlan|port-channel-capacity|encap-already-in-use|insufficient-resources|port-configured-as-l2|invalid-bgp-peer-address|invalid-path|multiple-ctx-configuration|native-or-untagged-encap-failure|multiple-outsides-from-context-configured-for-the-same-node|vlan-capacity),){0,37}(defaultValue|not-applicable|dest-is-member-of-pc-or-vpc|ip-address-already-in-use|filter-entry-protocol-not-supported|invalid-ep-selection|rule-id-allocation-failed|path-wiring-issues|multiple-mgmt-epg|duplicate-encap|l3port-and-sub-interface-on-path|dhcp-provider-is-not-reachable|port-configured-for-fex|invalid-exception-mask-for-subnet|port-part-of-port-channel|missing-dhcp-lbl-for-infra|multiple-external-encap|path-is-out-of-service|vxlan-capacity|bd-not-present|port-configured-for-apic|prefix-entry-already-in-use|port-configured-as-l3|inconsistent-ibgp-peer-as-number|context-not-present|ip-address-not-present|vrf-capacity|invalid-vlan|port-channel-capacity|encap-already-in-use|insufficient-resources|port-configured-as-l2|invalid-bgp-peer-address|invalid-path|multiple-ctx-configuration|native-or-untagged-encap-failure|multiple-outsides-from-context-configured-for-the-same-node|vlan-capacity){0,1}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// The field stays the raw string; it is not turned into a bool, so any of the five listed
		/// words comes back unchanged from TemporaryError.
		/// </summary>
		public static readonly AciPropertyMeta TemporaryErrorMeta = new AciPropertyMeta("TemporaryError", "temporaryError", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"defaultValue","false","no","true","yes"},
                new string[]{"0-4294967295"});

		/// <summary>
		/// The rn pattern is the constant nwissues with no placeholder, and this class has no
		/// MakeRn of its own; the child class names listed are FaultCounts, FaultDelegate,
		/// FaultInst and HealthInst, and childAction has no meta here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvNwIssues", "fvNwIssues", "nwissues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, EpgPKeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TempConfigQualMeta, TemporaryErrorMeta});

        /// <summary>
        /// The direct cast throws InvalidCastException when the object's runtime type is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)        {            child.Add((AciBase) mo);        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes fvNwIssues as the element name, matching the second argument of Meta.
            WriteXml(w, "fvNwIssues", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, children included; a
            // dirty one writes an element without attributes, since each attribute below is
            // written only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configQual", this.configQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configSt", this.configSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epgPKey", this.epgPKey);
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the regex removes dn through its last slash at
                // bracket depth zero, so sys/ctx-[a/b]/nwissues yields nwissues, while the slash
                // inside [a/b] is never a cut point. With no top-level slash dn is written
                // unchanged.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tempConfigQual", this.tempConfigQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("temporaryError", this.temporaryError);
            }

            // Children are written after the attributes and before the end tag, so they nest
            // inside this element, with the option passed on unchanged.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader off the element, after
            // which IsEmptyElement no longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
             
            while (r.MoveToNextAttribute())
            {
                try
                {
	                switch (r.Name)
                    {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "configQual" :
                            configQual = r.Value;
                            break;
                        case "configSt" :
                            configSt = r.Value;
                            break;
                        case "descr" :
                            descr = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "epgPKey" :
                            epgPKey = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "monPolDn" :
                            monPolDn = r.Value;
                            break;
                        case "name" :
                            name = r.Value;
                            break;
                        case "ownerKey" :
                            ownerKey = r.Value;
                            break;
                        case "ownerTag" :
                            ownerTag = r.Value;
                            break;
                        case "rn" :
                            // Uses dn as it stands at this point in the attribute walk: if the rn
                            // attribute is empty and comes before dn, rn keeps its empty value
                            // unless dn was already set.
                            rn = !string.IsNullOrEmpty(r.Value) ? r.Value : ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "tempConfigQual" :
                            tempConfigQual = r.Value;
                            break;
                        case "temporaryError" :
                            temporaryError = r.Value;
                            break;

	                    default:
                            // Unrecognised attribute names are kept with Utils.FirstCharUpper
                            // applied to the key, next to their raw value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
	                }
                }
                catch 
                {
                    // If the switch body throws, the attribute is stored in xtraProperty instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has neither children nor an end tag, so the reading loop must
            // not start.
            if (isEmpty) return;
            
            while (r.Read())
            {
                // Returns at this element's own end tag; that holds only if each child's
                // LoadFromXml reads through its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
	            switch (r.Name)
                {

	                default:        
                        // The switch has only a default, so every child element is built by
                        // ClassFactory from its name and added to child before it reads its own
                        // subtree with the same handle.
                        AciBase aciClass = ClassFactory.CreateObject(r.Name);
                        child.Add(aciClass);
                        aciClass.LoadFromXml(r, Acihandle);
                        break;
	            }
            }
        }

        public string MakePDn()
        {
            // Returns the literal None regardless of the object's fields.
            return String.Format("None");
        }
    }
}
