/*
 * Reads and writes one fabricRsSpPortP element, whose rn is built from the target DN placed in
 * brackets. LoadFromXml takes attributes into private fields and the inherited dn, rn and status,
 * keeps unknown or unconvertible ones in xtraProperty, and loads child elements through
 * ClassFactory. WriteXml writes everything or, in Dirty mode, only the groups flagged in
 * dirtyMask0: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10 tDn. Because tDn names
 * the object, the constructor taking tDn and MakeRn depend on each other's format, and the static
 * meta marks TDn as the naming property.
 */
using System;
using System.Xml;
namespace Calranex.Aci
{
    public class FabricRsSpPortP : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Only 0 to 65535 loads into this field; uid text outside that range is kept as an extra
        /// property instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bit for tDn, set by the TDn setter and checked in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// All five dirty bits, 0x01 through 0x10, combined: 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// Creates a detached object with null strings and uid 0.
        /// </summary>
        public FabricRsSpPortP()
        {
        }
        
        
        /// <summary>
        /// Records pMo as parent and adds this object to pMo's children, in that order; a null pMo
        /// would throw.
        /// </summary>
        public FabricRsSpPortP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FabricRsSpPortP(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Replaces the mask with every bit, so the next Dirty write sends dn, rn, status, tDn and
        /// all extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        
        public string RType
        {
            get
            {
                return this.rType;
            }
        }
        
        public string State
        {
            get
            {
                return this.state;
            }
        }
        
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }
        
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        
        
        /// <summary>
        /// target Dn
        ///Mo Doc: Target DN
        ///
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
            // Marks bit 0x10 on each assignment, even of an unchanged value; loading assigns the
            // field directly and marks nothing.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        
        
        /// <summary>
        /// Hint about the target object type (if it can't be resolved).
        ///Mo Doc: Type of the target object
        ///
        /// </summary>
        public string TType
        {
            get
            {
                return this.tType;
            }
        }
        
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Adds to the inherited child list without setting the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Writes under the name fabricRsSpPortP.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRsSpPortP", option);
        }

        /// <summary>
        /// All writes every attribute. Dirty writes only flagged groups. Any other option writes
        /// dn, rn, status, tDn and extra properties, but not the read-only fields.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object and all its children produce no output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01) > 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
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
                w.WriteAttributeString("rType", this.rType);
            }

            // The fallback ignores slashes inside brackets. For dn p/q/rsspPortP-[uni/x] it
            // removes p/q/ and yields rsspPortP-[uni/x], which keeps the slash within the tDn
            // part.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02) > 0)
            {
                // When rn is missing, it falls back to the dn text after the last slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04) > 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) > 0)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            // Skipped when uid was kept as the extra property Uid, for example after 70000 failed
            // to fit a ushort at load; the loop below then writes the raw text once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Extra properties are written back with a lowered first letter, undoing the
            // capitalised key used at load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Must follow the attribute writes, since XmlWriter rejects attributes after element
            // content begins.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fills this object from the reader's current element, then loads each child element
        /// recursively until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken first because IsEmptyElement reports false once the reader sits on an
            // attribute.
            bool inEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A conversion or insertion failure for one attribute moves it into xtraProperty
                // instead of aborting the whole load.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // Only falls back to dn if dn was read earlier in the same element;
                            // attribute order therefore matters here.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            this.state = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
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

                        case "tType":
                            this.tType = r.Value;
                            break;

                        case "uid":
                            // Text that is non-numeric or larger than 65535 throws here and is
                            // caught below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        // Unknown attributes are stored under a capitalised name; a repeated name
                        // makes Add throw, and the catch overwrites instead.
                        default :
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returns early for a self-closing element so nodes after it stay with the parent.
            if (inEmpty) return;
            while (r.Read())
            {
                // Nested end tags are consumed by the child's own call, so the first end tag seen
                // here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the type; the child joins the list before loading, so a
                // failing load leaves it there.
                AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Puts tDn in brackets, so tDn uni/x gives rsspPortP-[uni/x]; a null tDn formats as empty,
        /// giving rsspPortP-[]. The brackets let the dn-to-rn pattern keep slashes that are inside
        /// tDn.
        /// </summary>
        public override string MakeRn()
        {
            return
                String.Format("rsspPortP-[{0}]", this.tDn);
        }
        /// <summary>
        /// Returns the literal text None regardless of any field.
        /// </summary>
        public string MakePDn()
        {
            return
                String.Format("None");
        }
        
        /// <summary>
        /// The same two privileges that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-equipment"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",}) ;
        /// <summary>
        /// Matches a four-digit year, month, day, T, hours 00 to 23, minutes, seconds, an optional
        /// .nnn fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none",}, new string[]{"0-4294967295",}) ;
        /// <summary>
        /// Allows up to three of created, modified and deleted separated by commas, such as
        /// created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fabricSpPortP","unspecified",}, new string[]{"0-4294967295",}) ;
        /// <summary>
        /// Naming access: tDn supplies the bracketed part of the rn template in Meta and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",}) ;

        /// <summary>
        /// Binds the class and XML names to the rn template rsspPortP-{[TDn]}, the three child
        /// class names, the privileges and the fourteen property metas; childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsSpPortP", "fabricRsSpPortP", "rsspPortP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{"admin","fabric-equipment",}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta ,}) ;
    }
}
