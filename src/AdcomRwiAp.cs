/*
 * Holds a read-only record whose values enter only through LoadFromXml, since none of its
 * properties has a setter. LoadFromXml copies each XML attribute into a field, converting the
 * counters with XmlConvert. Unknown or unparsable attributes go into xtraProperty. It then creates
 * nested objects through ClassFactory and loads each one recursively. WriteXml writes the same
 * attributes, plus the inherited dn, rn and status, under an adcomRwiAp element and hands the
 * children to childWriteXml. MakeRn builds the relative name from the three naming fields, and the
 * static metas describe each property's access, formats and allowed values.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class AdcomRwiAp : ManagedObject
    {
        /// <summary>
        /// Leaves the object detached, with every field at its default (null strings, zero
        /// counters) until LoadFromXml fills it.
        /// </summary>
        public AdcomRwiAp() : base() {
        }
        
        /// <summary>
        /// The parent reference is set first, and only then does the parent add this object; a null
        /// pMo makes the AddManagedObject call throw a NullReferenceException.
        /// </summary>
        public AdcomRwiAp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 (15, binary 1111) instead of OR-ing it in, so any
        /// other bits already set are cleared and exactly the four low bits remain.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read from and written to the childAction attribute, but unlike the other fields it has
        /// no entry in the Meta property list and is exposed only as protected internal.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The ulong counters are filled by XmlConvert.ToUInt64; text that is not an unsigned
        /// integer, or that exceeds ulong range, leaves the field at its previous value and is kept
        /// as text in xtraProperty instead.
        /// </summary>
        private ulong cmmttInd;
        
        private ulong cmmttTerm;
        
        private ulong currTerm;
        
        private string lcOwn;
        
        private string leMuid;
        
        private string leTs;
        
        private string modTs;
        
        private string name;
        
        private string operSt;
        
        private string osMuid;
        
        private string osTs;

        private ulong replSt;
        
        private string rplId;
        
        private string shrdId;
        
        private string svcId;

        private ulong verEnd;
        
        private ulong verStart;
        
        private string voteGrant;
        
        protected internal string ChildAction { get { return childAction; } }
        
        private const uint FLD_MASK0 = 15U;
        
        public ulong CmmttInd { get { return cmmttInd; } }
        
        public ulong CmmttTerm { get { return cmmttTerm; } }
        
        public ulong CurrTerm { get { return currTerm; } }
        
        public string LcOwn { get { return lcOwn; } }
        
        public string LeMuid { get { return leMuid; } }
        
        public string LeTs { get { return leTs; } }
        
        public string ModTs { get { return modTs; } }
        
        public string Name { get { return name; } }
        
        public string OperSt { get { return operSt; } }
        
        public string OsMuid { get { return osMuid; } }
        
        public string OsTs { get { return osTs; } }
        
        public ulong ReplSt { get { return replSt; } }
        
        public string RplId { get { return rplId; } }
        
        public string ShrdId { get { return shrdId; } }
        
        public string SvcId { get { return svcId; } }
        
        public ulong VerEnd { get { return verEnd; } }
        
        public ulong VerStart { get { return verStart; } }
        
        public string VoteGrant { get { return voteGrant; } }

        /// <summary>
        /// Lists the one privilege, admin, which Meta also receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                                         "admin"};
        #region MO Meta
        
        /// <summary>
        /// Each property meta pairs the public property name with the attribute name used by
        /// WriteXml and LoadFromXml, here CmmttInd with cmmttInd.
        /// </summary>
        public static readonly AciPropertyMeta CmmttIndMeta = new AciPropertyMeta("CmmttInd", "cmmttInd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta CmmttTermMeta = new AciPropertyMeta("CmmttTerm", "cmmttTerm", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta CurrTermMeta = new AciPropertyMeta("CurrTerm", "currTerm", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Dn, Rn and Status describe fields inherited from ManagedObject, which this class reads
        /// and writes but does not declare; only Dn and Rn pass 0 and 256 where the others pass
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LeMuidMeta = new AciPropertyMeta("LeMuid", "leMuid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01-12, day 00-31, a T, hour 00-23,
        /// minute and second 00-59, then an optional three-digit fraction and an optional offset
        /// that must start with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta LeTsMeta = new AciPropertyMeta("LeTs", "leTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Name allows up to 16 letters, digits, hyphens, dots, colons and underscores, and it is
        /// the only ReadWrite property besides Status.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "failed", "initializing", "recovery", "stateless-recovery", "unknown", "up"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OsMuidMeta = new AciPropertyMeta("OsMuid", "osMuid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OsTsMeta = new AciPropertyMeta("OsTs", "osTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ReplStMeta = new AciPropertyMeta("ReplSt", "replSt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// RplId, ShrdId and SvcId are the three Naming properties, matching the placeholders in
        /// the Meta naming pattern and the values MakeRn formats, so a change to one of them must
        /// be made in all three places.
        /// </summary>
        public static readonly AciPropertyMeta RplIdMeta = new AciPropertyMeta("RplId", "rplId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ShrdIdMeta = new AciPropertyMeta("ShrdId", "shrdId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, for
        /// example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta SvcIdMeta = new AciPropertyMeta("SvcId", "svcId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "ifc_adrelay", "ifc_ae", "ifc_appliancedirector", "ifc_bootmgr", "ifc_clid", "ifc_confelem", "ifc_controller", "ifc_dbgr", "ifc_dbgrelem", "ifc_dhcpd", "ifc_eventmgr", "ifc_extxmlapi", "ifc_idmgr", "ifc_nxosmock", "ifc_observer", "ifc_observerelem", "ifc_opflexagent", "ifc_opflexelem", "ifc_osh", "ifc_ospaagent", "ifc_ospaelem", "ifc_policyelem", "ifc_policymgr", "ifc_reader", "ifc_scripthandler", "ifc_topomgr", "ifc_vleafelem", "ifc_vmmmgr", "ifc_vtap", "none"}, new string[] { "0-4294967295" });

        
        public static readonly AciPropertyMeta VerEndMeta = new AciPropertyMeta("VerEnd", "verEnd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta VerStartMeta = new AciPropertyMeta("VerStart", "verStart", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta VoteGrantMeta = new AciPropertyMeta("VoteGrant", "voteGrant", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Registers the element name adcomRwiAp, the naming pattern
        /// rwiap--{svcId}-{shrdId}-{rplId}, OutputOnly access, an empty child class list and the
        /// admin privilege, along with every property meta above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomRwiAp", "adcomRwiAp", "rwiap--{svcId}-{shrdId}-{rplId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CmmttIndMeta, CmmttTermMeta, CurrTermMeta, DnMeta, LcOwnMeta, LeMuidMeta, LeTsMeta, ModTsMeta, NameMeta, OperStMeta, OsMuidMeta, OsTsMeta, ReplStMeta, RnMeta, RplIdMeta, ShrdIdMeta, StatusMeta, SvcIdMeta, VerEndMeta, VerStartMeta, VoteGrantMeta});
        #endregion // MO Meta
        
        /// <summary>
        /// Appends mo to the inherited child collection without setting its parent, unlike the
        /// parent-taking constructor, and does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);;
        }

        #region GENERATED CODE
        /// <summary>
        /// Uses adcomRwiAp as the element name; the overload below lets a caller write the same
        /// content under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adcomRwiAp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even its element, and its
            // children are skipped too, because childWriteXml is reached only after the start
            // element.
            if (option == WriteXmlOption.Dirty)
            {
                if(!this.IsDirty())
                    return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so a Dirty write of a dirty
            // object produces an empty adcomRwiAp element that holds only what childWriteXml
            // emits.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes plain invariant digits, which is the form ToUInt64 in
                // LoadFromXml reads back.
                w.WriteAttributeString("cmmttInd", XmlConvert.ToString((ulong)this.cmmttInd));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cmmttTerm", XmlConvert.ToString((ulong)this.cmmttTerm));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currTerm", XmlConvert.ToString((ulong)this.currTerm));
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
                w.WriteAttributeString("leMuid", this.leMuid);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leTs", this.leTs);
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
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("osMuid", this.osMuid);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("osTs", this.osTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("replSt", XmlConvert.ToString((ulong)this.replSt));
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived by deleting everything up to the
                // last slash outside square brackets, with group d counting open brackets. For
                // example, dn a/b/rwiap--x-[p/q]-r gives rwiap--x-[p/q]-r, where a plain split on
                // slashes would give q]-r.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rplId", this.rplId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("shrdId", this.shrdId);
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
                w.WriteAttributeString("verEnd", XmlConvert.ToString((ulong)this.verEnd));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("verStart", XmlConvert.ToString((ulong)this.verStart));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("voteGrant", this.voteGrant);
            }
            // Children are written inside this element before it is closed, so WriteEndElement has
            // to stay last.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. It returns with r on this element's end tag,
        /// or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because once r sits on an attribute node
            // IsEmptyElement reports false and the child loop below would run into the parent's
            // following nodes.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An exception in any case, such as a FormatException or OverflowException from
                // ToUInt64 or a failure of the Add in the default case, falls back to storing the
                // raw text in xtraProperty, and the loop goes on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // Example: cmmttInd="42" sets cmmttInd to 42, while cmmttInd="-1" throws
                        // in ToUInt64 and is kept as the text -1 in xtraProperty.
                        case "cmmttInd":
                            this.cmmttInd = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cmmttTerm":
                            this.cmmttTerm = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currTerm":
                            this.currTerm = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "leMuid":
                            this.leMuid = r.Value;
                            break;
                        case "leTs":
                            this.leTs = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "osMuid":
                            this.osMuid = r.Value;
                            break;
                        case "osTs":
                            this.osTs = r.Value;
                            break;
                        case "replSt":
                            this.replSt = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // The fallback reads this.dn, so it applies only when the dn attribute
                            // came earlier in the element; if an empty rn comes before dn, rn
                            // stays empty here, though WriteXml still derives it from dn on
                            // output.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                            break;
                        case "rplId":
                            this.rplId = r.Value;
                            break;
                        case "shrdId":
                            this.shrdId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svcId":
                            this.svcId = r.Value;
                            break;
                        case "verEnd":
                            this.verEnd = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "verStart":
                            this.verStart = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "voteGrant":
                            this.voteGrant = r.Value;
                            break;
                        default:
                            // Attributes without a field of their own are kept in xtraProperty
                            // under the key Utils.FirstCharUpper returns, so they are not dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // The first EndElement seen at this level is this element's own closing tag, as
                // long as each child's LoadFromXml, like this one, stops on its own end tag; text,
                // comments and whitespace are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class to create, and the child is added to child
                // before it is loaded, so it stays in the collection even if its LoadFromXml
                // throws partway through.
                AciBase _MbObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(_MbObject);
                _MbObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //GENERATED CODE
        
        /// <summary>
        /// Follows the Meta pattern's order; svcId ifc_policymgr, shrdId local and rplId local give
        /// rwiap--ifc_policymgr-local-local, and all-null fields give rwiap---- because
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rwiap--{0}-{1}-{2}", this.svcId, this.shrdId, this.rplId);
        }

        /// <summary>
        /// Returns a fixed parent path whatever the field values are; string.Format with no
        /// arguments returns the text unchanged because it contains no braces.
        /// </summary>
        public string MakePDn() {
            return string.Format("adcomsg/rcont/rcontap");
        }

    }
}
