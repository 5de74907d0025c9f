/*
 * Maps one fabricRsSpNodePGrp element to an object and back. LoadFromXml fills the private fields
 * and the inherited dn, rn and status from the element's attributes, then builds child objects
 * through ClassFactory. WriteXml emits them again, either all of them or only the groups whose bit
 * is set in the inherited dirtyMask0: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10
 * tDn. Attributes that aren't recognised or won't convert are kept in xtraProperty and written
 * back after the known ones. The static meta objects at the end describe each property and the
 * class as a whole.
 */
using System;
using System.Xml;
namespace Calranex.Aci
{
    public class FabricRsSpNodePGrp : ManagedObject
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
        /// Filled through XmlConvert.ToUInt16, so only 0 to 65535 is held here; other uid text ends
        /// up in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bit for tDn, set by the TDn setter and tested in WriteXml; the other four bits,
        /// 0x01 to 0x08, appear there as literals.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// All five dirty bits together: 0x01|0x02|0x04|0x08|0x10 = 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// Leaves every string field null and uid at 0, with no parent linked.
        /// </summary>
        public FabricRsSpNodePGrp()
        {
        }
        
        
        /// <summary>
        /// Links both ways: it records pMo as parent, then registers this object among pMo's
        /// children; pMo is dereferenced, so it can't be null.
        /// </summary>
        public FabricRsSpNodePGrp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs the full mask, so a following Dirty-mode WriteXml writes dn, rn,
        /// status, tDn and every extra property.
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
            // Setting marks bit 0x10 so Dirty output carries tDn; LoadFromXml assigns the field
            // directly, so a loaded tDn doesn't count as a change.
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
        /// Only appends to the inherited child list; unlike the pMo constructor, it doesn't link
        /// the added object back to this one as parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Supplies the fixed element name; the overload below accepts any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRsSpNodePGrp", option);
        }

        /// <summary>
        /// With All, every attribute is written. With Dirty, only dn, rn, status, tDn and the extra
        /// properties whose bit is set are written. Any other option writes those five groups
        /// unconditionally but leaves out the read-only fields. Children follow with the same
        /// option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, not even an empty element, so its
            // children are skipped as well.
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

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02) > 0)
            {
                // A missing rn is derived from dn. The pattern balances [ and ] with a group and
                // removes the longest prefix that ends in a slash outside brackets. For
                // a/b/rsspNodePGrp the prefix a/b/ goes, leaving rsspNodePGrp. For a/b/x-[c/d] the
                // bracketed slash is kept, leaving x-[c/d]. A dn with no such slash comes back
                // whole.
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

            // Load keeps uid as the extra property Uid when its text won't fit a ushort, for
            // example 70000. In that case the loop below writes it, and skipping it here keeps the
            // element from getting the attribute twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // All extra properties share bit 0x08 and are written with the first letter lowered,
            // reversing the key change made at load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go after all attributes, because XmlWriter can't add attributes once
            // element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the current element's attributes, then its child elements up to its end tag; each
        /// child reads its own subtree recursively.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement is false on an
            // attribute node.
            bool inEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An exception while storing one attribute doesn't stop loading. Examples are a
                // failed uid conversion or Add refusing a key already present. That attribute is
                // just rerouted into xtraProperty and the loop goes on.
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
                            // Uses the same dn-based fallback as WriteXml, so it only helps if the
                            // dn attribute came earlier in the element; otherwise dn is still null
                            // and the empty rn is kept.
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
                            // Throws for non-numeric text or values above 65535; uid then keeps
                            // its earlier value and the catch stores the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default :
                            // Unknown attributes are kept under a capitalised key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer replaces an existing entry instead of throwing, so for a
                    // repeated key the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading on would consume nodes that belong
            // to the parent.
            if (inEmpty) return;
            while (r.Read())
            {
                // Stops at this element's own end tag; end tags of nested elements are consumed by
                // each child's LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type comes from the element name. The child is added before it
                // loads, so it stays in the list even if its load throws.
                AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None whatever the object holds; String.Format with no arguments
        /// leaves the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return
                String.Format("None");
        }
        
        /// <summary>
        /// Same two privileges as those passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-equipment"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",}) ;
        /// <summary>
        /// Expects a four-digit year, month 01 to 12, day 00 to 31, a T, 24-hour time, an optional
        /// three-digit fraction and an optional +hh:mm offset; never is listed as an allowed value
        /// too.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none",}, new string[]{"0-4294967295",}) ;
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fabricSpNodePGrp","unspecified",}, new string[]{"0-4294967295",}) ;
        /// <summary>
        /// Besides status, tDn is the only ReadWrite property, matching the one setter in the
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name",}, new string[]{"0-4294967295",}) ;
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",}) ;

        /// <summary>
        /// Ties the class name and XML name to a fixed rn of rsspNodePGrp with no naming property.
        /// It lists the three child class names, the privileges and all fourteen property metas;
        /// childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsSpNodePGrp", "fabricRsSpNodePGrp", "rsspNodePGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{"admin","fabric-equipment",}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta ,}) ;
    }
}
