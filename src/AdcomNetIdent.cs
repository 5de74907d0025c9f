/*
 * Describes one network identity under a message object, named by its direction, with slot,
 * service, system id and system type read from XML attributes. LoadFromXml copies each attribute
 * into a field; sysId is the one field converted from text, and a value that fails conversion is
 * kept as raw text in xtraProperty instead. WriteXml does the reverse and turns sysId back into
 * text with XmlConvert. MakeRn builds "ident--" plus the direction, and MakePDn returns "adcomsg",
 * which matches AdcomMsg.MakeRn. The metadata lists no child classes, although LoadFromXml still
 * builds any nested elements it meets.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class AdcomNetIdent : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Dirctn is the naming property: its value ("src", "dst" and so on) is what MakeRn puts
        /// after "ident--", matching the "ident--{dirctn}" form in Meta.
        /// </summary>
        public static readonly AciPropertyMeta DirctnMeta = new AciPropertyMeta("Dirctn", "dirctn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "dst", "not-defined", "src" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Slot is described by these constants, but the field holds whatever text the attribute
        /// carried.
        /// </summary>
        public static readonly AciPropertyMeta SlotMeta = new AciPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "dynamic", "max-static", "min-dynamic", "not-defined" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// SvcId is described by the listed constants; LoadFromXml keeps the attribute text as is.
        /// </summary>
        public static readonly AciPropertyMeta SvcIdMeta = new AciPropertyMeta("SvcId", "svcId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ifc_adrelay", "ifc_ae", "ifc_appliancedirector", "ifc_bootmgr", "ifc_clid", "ifc_confelem", "ifc_controller", "ifc_dbgr", "ifc_dbgrelem", "ifc_dhcpd", "ifc_eventmgr", "ifc_extxmlapi", "ifc_idmgr", "ifc_nxosmock", "ifc_observer", "ifc_observerelem", "ifc_opflexagent", "ifc_opflexelem", "ifc_osh", "ifc_ospaagent", "ifc_ospaelem", "ifc_policyelem", "ifc_policymgr", "ifc_reader", "ifc_scripthandler", "ifc_topomgr", "ifc_vleafelem", "ifc_vmmmgr", "ifc_vtap", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as uint, unlike the string properties, so both reading and writing go through
        /// XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta SysIdMeta = new AciPropertyMeta("SysId", "sysId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysTyMeta = new AciPropertyMeta("SysTy", "sysTy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "controller", "defaultValue", "node", "not-specified", "sync-peer" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The empty child-class list comes before the access list; the relative-name form embeds
        /// the dirctn property.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomNetIdent", "adcomNetIdent", "ident--{dirctn}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { } , new string[] { "admin" }, new AciPropertyMeta[] { DirctnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SlotMeta, StatusMeta, SvcIdMeta, SysIdMeta, SysTyMeta });

        private string childAction;
        private const uint FLD_MASK0 = (uint)15;
        private string dirctn;
        private string lcOwn;
        private string modTs;
        private string name;
        private string slot;
        private string svcId;
        /// <summary>
        /// Starts at 0. It keeps its earlier value when the sysId attribute is missing or fails to
        /// convert.
        /// </summary>
        private uint sysId;
        private string sysTy;

        public AdcomNetIdent()
        {
        }

        /// <summary>
        /// Registers with the given parent right away, so pMo must not be null; a null parent
        /// throws when the method is called on it.
        /// </summary>
        public AdcomNetIdent(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string Dirctn { get { return this.dirctn; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string Name { get { return this.name; } }

        public string Slot { get { return this.slot; } }

        public string SvcId { get { return this.svcId; } }

        public uint SysId { get { return this.sysId; } }

        public string SysTy { get { return this.sysTy; } }

        /// <summary>
        /// Adds to the child list without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adcomNetIdent", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing. Past this check, attributes appear only
            // under All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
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
                w.WriteAttributeString("dirctn", this.dirctn);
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
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // An unset rn is taken from dn, dropping everything up to the last slash outside
                // brackets. For example, "x/adcomsg/ident--src" gives "ident--src". A null or
                // empty dn writes null.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) ? (string.IsNullOrEmpty(this.dn) ? null : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")) : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("slot", this.slot);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("svcId", this.svcId);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes culture-independent digits, so 4294967295 becomes
                // "4294967295", and ToUInt32 in LoadFromXml reads it back unchanged.
                w.WriteAttributeString("sysId", System.Xml.XmlConvert.ToString(this.sysId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sysTy", this.sysTy);
            }
            // Written after every attribute, since attributes cannot follow element content in
            // XmlWriter.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved first, because once the reader moves onto an attribute, IsEmptyElement no
            // longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dirctn":
                            this.dirctn = r.Value;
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
                            // Filling rn from dn needs the dn attribute to have come earlier;
                            // otherwise the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(this.dn) ? r.Value : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                            break;
                        case "slot":
                            this.slot = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svcId":
                            this.svcId = r.Value;
                            break;
                        case "sysId":
                            // Text such as "abc", "-1" or "4294967296" makes ToUInt32 throw. The
                            // catch then stores the raw text in xtraProperty under the adjusted
                            // name, and sysId stays as it was.
                            this.sysId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "sysTy":
                            this.sysTy = r.Value;
                            break;
                            
                        default:
                            // Unknown attribute names go to xtraProperty, keyed through
                            // Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Covers both a failed Add and a failed sysId conversion by storing the raw
                    // value through the indexer.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Content is read only for non-empty elements. Non-element nodes are skipped, and the
            // loop ends at this element's end tag.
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
                // Any nested element is built from its name by ClassFactory, added to the list,
                // then loaded with the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Joins "ident" and dirctn with two dashes. For example, dirctn "src" gives
            // "ident--src", and a null dirctn gives "ident--", since string.Format treats null as
            // empty.
            string rn = string.Format("{0}", string.Format("{0}--{1}", @"ident",this.dirctn));
            return rn;
        }

        public string MakePDn()
        {
            // Returns the fixed text "adcomsg", the same value AdcomMsg.MakeRn returns.
            string l_rn = string.Format("{0}", @"adcomsg");
            return l_rn;
        }

        
    }
}
