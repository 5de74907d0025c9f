/*
 * Models a managed object of class dhcpRsAllowedPools named by its target dn, tDn, which only the
 * constructor or LoadFromXml can set. LoadFromXml copies each attribute into a private field or
 * the extra-property dictionary and recursively loads child elements. WriteXml emits every
 * attribute only for WriteXmlOption.All; with any other option it writes at most the bare element
 * and its children. MakeRn builds the bracketed relative name from tDn, and the static metadata
 * records each attribute's access type and allowed values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class DhcpRsAllowedPools : ManagedObject {
        
        #region Software properties 
        /// <summary>
        /// Holds the same five privilege names, in the same order, that Meta passes to AciMoMeta;
        /// the two arrays are independent.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        #endregion
        
        public DhcpRsAllowedPools() {
        }
        
        /// <summary>
        /// Registers the new object under pMo as parent and then as pMo's child; pMo must not be
        /// null.
        /// </summary>
        public DhcpRsAllowedPools(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns tDn directly, with no validation and no dirty bit. Because TDn has no setter,
        /// this constructor and LoadFromXml are the only ways tDn gets a value.
        /// </summary>
        public DhcpRsAllowedPools(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Sets dirtyMask0 to 0xf; WriteXml in this class tests no individual bit of the mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Property childAction
        /// <summary>
        /// Filled only by LoadFromXml and written only with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get { return childAction; }
        }
        #endregion
        
        #region Property dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion
        
        #region Property forceResolve
        private string forceResolve;
        /// <summary>
        /// Lists both true/false and yes/no spellings; LoadFromXml stores the attribute text as
        /// given, without mapping one spelling to the other.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[]{"0-4294967295"});
        public string ForceResolve {
            get { return forceResolve; }
        }
        #endregion
        
        #region Property lcOwn
        private string lcOwn;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{"0-4294967295"});
        public string LcOwn {
            get { return lcOwn; }
        }
        #endregion
        
        #region Property modTs
        private string modTs;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"});
        public string ModTs {
            get { return modTs; }
        }
        #endregion
        
        #region Property rType
        private string rType;
        /// <summary>
        /// Read-only like every property of this class; the value list is metadata and is not
        /// checked when loading.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"local", @"mo", @"service"}, new string[]{"0-4294967295"});
        public string RType {
            get { return rType; }
        }
        #endregion
        
        #region Property rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion
        
        #region Property state
        private string state;
        /// <summary>
        /// Filled only from XML; the listed values, such as formed or missing-target, are not
        /// consulted anywhere in this class.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed"}, new string[]{"0-4294967295"});
        public string State {
            get { return state; }
        }
        #endregion
        
        #region Property stateQual
        private string stateQual;
        /// <summary>
        /// Like state, this is stored as received and never compared against the list.
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"default-target", @"defaultValue", @"mismatch-target", @"none"}, new string[]{"0-4294967295"});
        public string StateQual {
            get { return stateQual; }
        }
        #endregion
        
        #region Property status
        /// <summary>
        /// Status text follows the same comma-separated pattern as elsewhere, but this class gives
        /// it no setter.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        #endregion
        
        #region Property tCl
        private string tCl;
        /// <summary>
        /// Read-only target class value, taken as given from XML.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"dhcpPool", @"unspecified"}, new string[]{"0-4294967295"});
        public string TCl {
            get { return tCl; }
        }
        #endregion
        
        #region Property tDn
        private string tDn;
        /// <summary>
        /// Naming property: MakeRn wraps it in brackets, matching the "rsallowedPools-{[TDn]}" form
        /// in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public string TDn {
            get { return tDn; }
        }
        #endregion
        
        #region Property tType
        private string tType;
        /// <summary>
        /// Read-only value loaded from XML; nothing here checks it against the four listed values.
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"all", @"defaultValue", @"mo", @"name"}, new string[]{"0-4294967295"});
        public string TType {
            get { return tType; }
        }
        #endregion
        
        /// <summary>
        /// Appends mo to the inherited child list without giving it a parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Declares OutputOnly access and an empty list of child class names, together with the 12
        /// property metadata objects above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRsAllowedPools", "dhcpRsAllowedPools", "rsallowedPools-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        
        /// <summary>
        /// Uses dhcpRsAllowedPools as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpRsAllowedPools", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {            
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing, children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);            
            // Every attribute, tDn included, is gated on All alone, so any other option writes no
            // attributes, and entries in xtraProperty are never written by this method.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
            // Derives rn from dn when rn is empty. Slashes inside brackets are skipped because the
            // final '/' must sit at depth zero, so "uni/x/rsallowedPools-[uni/a/b]" gives
            // "rsallowedPools-[uni/a/b]".
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
            // Children follow all attributes, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, so loaded values skip any validation and leave
            // dirtyMask0 untouched.
            while (r.MoveToNextAttribute()) {
               try {             
                 switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                        
                    case "dn":
                        dn = r.Value;
                        break;
                        
                    case "forceResolve":
                        forceResolve = r.Value;
                        break;
                        
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                        
                    case "modTs":
                        modTs = r.Value;
                        break;
                        
                    case "rType":
                        rType = r.Value;
                        break;
                        
                    case "rn":
                        // Uses dn only if the dn attribute was read before rn; otherwise dn is
                        // still unset and rn keeps the empty value.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        
                    case "state":
                        state = r.Value;
                        break;
                        
                    case "stateQual":
                        stateQual = r.Value;
                        break;
                        
                    case "status":
                        status = r.Value;
                        break;
                        
                    case "tCl":
                        tCl = r.Value;
                        break;
                        
                    case "tDn":
                        // The only assignment of tDn besides the constructor.
                        tDn = r.Value;
                        break;
                        
                    case "tType":
                        tType = r.Value;
                        break;

                    default:
                        // Unknown attributes are kept under a converted key; Add throws on a key
                        // already present, which sends control to the catch below.
                        xtraProperty.Add (Utils.FirstCharUpper (r.Name) ,r.Value);
                        break;
                  }
                }
                catch {
                   // Only a failure while reading an attribute leads here.
                   xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read, and reading on would consume the
            // nodes that follow it.
            if (isEmpty) return;

            // Child Elements, if any ...
            while (r.Read())
            {
                // Children of this kind consume their own end tag, so the next EndElement here
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue ;
                // The local child shadows the inherited list, hence this.child on the next line;
                // each child is added before it loads.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
                
                }
            }
        
        /// <summary>
        /// Wraps tDn in brackets, e.g. "uni/a/b" gives "rsallowedPools-[uni/a/b]"; the brackets are
        /// what let the rn-from-dn pattern skip the slashes inside tDn.
        /// </summary>
        public override string MakeRn() {
            return string.Format (@"rsallowedPools-[{0}]", tDn);
        }
        
        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format (@"None");
        }
        
        #region Property Bitmask Fields
        /// <summary>
        /// Covers the four bits 0x1 to 0x8; unlike in DhcpRelayP, this class defines no named
        /// per-field masks.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        #endregion
    }
}
