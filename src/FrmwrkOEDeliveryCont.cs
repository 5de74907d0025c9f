/*
 * Moves a small record between XML and object form; it holds only childAction, lcOwn and modTs,
 * plus the inherited dn, rn and status. LoadFromXml fills those from attributes, saves unknown or
 * failing ones in xtraProperty and builds one child per nested element through ClassFactory.
 * WriteXml writes the same attributes back and then the children. Meta gives the fixed relative
 * name oecont and names four delivery-destination classes next to its five property metas.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Framework OE Delivery Container
    /// </summary>
    public class FrmwrkOEDeliveryCont : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// MarkDirty writes this value, 15, into dirtyMask0, setting its four lowest bits and
        /// clearing any others.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        public static string[] AccessPrivilege = {"admin"};

        public FrmwrkOEDeliveryCont() { }

        /// <summary>
        /// Sets the parent first, then registers with pMo; pMo must not be null, since its
        /// AddManagedObject is called.
        /// </summary>
        public FrmwrkOEDeliveryCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child option
        /// The Child action
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Dn and Rn have no field declared here; the XML methods use the inherited dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A value that identifies who owns a managed object instance.
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// Same timestamp pattern as the task class: date, T, time, optional milliseconds and an
        /// optional + offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Modification Timestamp
        /// A time stamping property that helps track when a change was made to the content of a MO.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property; up to three of created, modified and deleted may
        /// be joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative-name pattern is the fixed text oecont with no placeholder, unlike the
        /// task's frmwrkEMgrDeliveryDestTask-{id}.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkOEDeliveryCont", "frmwrkOEDeliveryCont", "oecont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FrmwrkCtrlrDeliveryDest", "FrmwrkEMgrDeliveryDest", "FrmwrkOEDeliveryDest", "FrmwrkPEDeliveryDest"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});

        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "frmwrkOEDeliveryCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing; under any option other than
            // All the element is written without attributes.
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
                // An empty rn with a dn set is derived by dropping everything up to the last slash
                // outside square brackets, so dn a/oecont gives oecont.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children must follow the attributes, since XmlWriter allows no attributes after
            // element content.
            this.childWriteXml(w, option);
           w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer reports on the element.
            bool _isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":  this.childAction =  r.Value; break;
                        case "dn":  this.dn =  r.Value; break;
                        case "lcOwn":  this.lcOwn =  r.Value; break;
                        case "modTs":  this.modTs =  r.Value; break;
                        // Derives rn from dn only if dn was read before rn in the attribute order.
                        case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":  this.status =  r.Value; break;
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                }
                catch {
                    // If the default Add throws, the raw value is stored under the same key
                    // through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }
            if (_isempty) {
                return;
            }
            // Stops at this element's end tag; each child created by ClassFactory is added to
            // child and then reads its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase _tmo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(_tmo);
                _tmo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the empty string regardless of state.
        /// </summary>
        public string MakePDn() {
            return(string.Format(""));
        }
    }
}
