using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
    /// <summary>
    /// Read-only model of a route control profile under a BGP peer policy. Instances are filled by
    /// LoadFromXml and written back by WriteXml, and attributes this class does not know are kept
    /// in xtraProperty so they survive a round trip.
    /// </summary>
    public class BgpRtCtrlP : ManagedObject {
        public BgpRtCtrlP() { }

        /// <summary>
        /// Links the new object to its parent in both directions, so the parent's child list
        /// already holds it when the constructor returns.
        /// </summary>
        public BgpRtCtrlP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit of FLD_MASK0 at once, so after this call WriteXml with the Dirty option
        /// emits this object rather than skipping it.
        /// </summary>
        public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// A field that specifies the child action.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. A field that specifies the description for the object. A "description" is a human readable text, which may be added to make a "note" in the configuration of an object. The "description" property cannot have & amp; gt; or &gt; characters. If that is required then the "descrCont" property should be used.
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. A field that defines what direction this selection of prefixes applies to. For example:* incommon: prefixes in incoming packet* out: prefixes in outgoing packetItis a naming property.
        /// </summary>
        public string Direction {
            get {
                return direction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. Property that specifies the modification timestamp.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. A field that defines which name applies to this selection of prefixes.
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. A field that represents the configuration status of a particular configuration document sent to the controller from the switch.  The operational status of the object is included in the operSt field of the *Inst response objects sent from the switch to the controller.
        /// </summary>
        public string OperSt {
            get {
                return operSt;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. A field that contains the DN of the prefix list object that defines the route prefixes to include in the filter.
        /// </summary>
        public string PfxList {
            get {
                return pfxList;
            }
        }

        /// <summary>
        /// A property of the BgpRtCtrlP class. A field that contains the DN of the route map object that defines the filter.
        /// </summary>
        public string RtMap {
            get {
                return rtMap;
            }
        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is not an AciBase, and in that
        /// case nothing is added to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the controller class name as the element name, so the output can be read back
        /// through ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpRtCtrlP", option);
        }

        /// <summary>
        /// With the Dirty option, a clean object is skipped entirely, children included. A dirty
        /// object writes only its start tag and children, because every attribute is guarded by
        /// All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("direction", this.direction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pfxList", this.pfxList);
            if (option == WriteXmlOption.All) {
                // When rn is missing but dn is known, the relative name is taken as the last path
                // segment of dn. For example, "uni/a/b/rtctrl-in" gives "rtctrl-in". A dn without
                // "/" is written unchanged.
                if (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))
                    w.WriteAttributeString("rn", Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                else
                    w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rtMap", this.rtMap);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children are written after the attributes and before the end tag, because attributes
            // must be written before any child element starts.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return the reader
        /// rests on this object's matching end element, or on the start element itself if the
        /// element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk, because MoveToNextAttribute moves the reader
            // onto attribute nodes and IsEmptyElement then no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "direction":
                            this.direction = r.Value;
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
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "pfxList":
                            this.pfxList = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute came earlier in the document order.
                            // If rn comes first and is empty, rn stays empty and WriteXml derives
                            // it later.
                            if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))
                                this.rn = Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            else
                                this.rn = r.Value;
                            break;
                        case "rtMap":
                            this.rtMap = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        // Unknown attribute names are stored under a capitalised key, for example
                        // "fooBar" as "FooBar".
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // If an assignment throws, the raw value is still kept in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no separate end tag, so reading on would
            // consume the parent's next node.
            if (isEmpty)
                return;
            while (r.Read()) {
                // An EndElement at this level is this object's own closing tag, because each
                // child's LoadFromXml consumes its own subtree, end tag included.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own load fails partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name is built from the naming property direction alone. For example,
        /// direction "in" gives "rtctrl-in". A null direction gives "rtctrl-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtctrl-{0}", this.direction);
        }

        /// <summary>
        /// Always returns the literal text "None" rather than a parent DN.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        #region Meta Information Property Descr
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Direction
        /// <summary>
        /// Direction is the naming property, so changing it changes MakeRn and therefore the
        /// object's identity.
        /// </summary>
        public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  "defaultValue", "in", "out" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Name
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property OperSt
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "resolved", "unresolved" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property PfxList
        public static readonly AciPropertyMeta PfxListMeta = new AciPropertyMeta("PfxList", "pfxList", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property RtMap
        public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta("RtMap", "rtMap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        #endregion

        /// <summary>
        /// The naming template "rtctrl-{direction}" must stay in step with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRtCtrlP", "bgpRtCtrlP", "rtctrl-{direction}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DirectionMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperStMeta, PfxListMeta, RnMeta, RtMapMeta, StatusMeta });
        private string childAction;
        private string descr;
        private string direction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operSt;
        private string pfxList;
        private string rtMap;

        /// <summary>
        /// The value 15 sets the low four bits. MarkDirty assigns the whole mask, so no single
        /// field is tracked on its own.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        static Dictionary<string, int> fieldIndex;
    }
}
