/*
 * Holds a read-only vzFltTaskAggr record, named by the pair aggrDn and txId, and moves it between
 * typed fields and XML. LoadFromXml copies attributes into fields, keeps unknown or unparseable
 * ones in xtraProperty, then loads one child per nested element. WriteXml emits the attributes
 * only for WriteXmlOption.All before writing the children. MakeRn puts the two naming fields into
 * "flt-[aggrDn]-txId", and the static metas describe the properties and the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.XPath;


namespace Calranex.Aci
{
    public class VzFltTaskAggr : ManagedObject
    {
        /// <summary>
        /// Besides LoadFromXml, the only place this is set is the constructor that takes aggrDn.
        /// </summary>
        private string aggrDn;
        private string childAction;
        private uint filterCount;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// A ulong, parsed with XmlConvert.ToUInt64, so it holds 0 to 18446744073709551615.
        /// </summary>
        private ulong txId;
        const uint FLD_MASK0 = 0xfu;

        public VzFltTaskAggr() { }

        public VzFltTaskAggr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets up the parent link like the one-argument constructor, then stores aggrDn so MakeRn
        /// has its first naming part; txId stays 0 until LoadFromXml sets it.
        /// </summary>
        public VzFltTaskAggr(ManagedObject pMo, string aggrDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.aggrDn = aggrDn;
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask with FLD_MASK0 instead of adding bits to the existing value.
            dirtyMask0 = FLD_MASK0;
        }

        public string AggrDn {
            get { return this.aggrDn; }
        }

        /// <summary>
        /// Protected internal, yet still written out by WriteXml as childAction.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public uint FilterCount {
            get { return this.filterCount; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public ulong TxId {
            get { return this.txId; }
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if the object is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzFltTaskAggr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object in Dirty mode emits nothing, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only WriteXmlOption.All emits attributes; a dirty object written in Dirty mode gets
            // an element with children only.
            if (option == WriteXmlOption.All) w.WriteAttributeString("aggrDn", this.aggrDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("filterCount", XmlConvert.ToString(this.filterCount));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn falls back to dn with its longest bracket-balanced prefix up to a slash
            // removed: "uni/fltAggrCont/flt-[uni/x]-7" gives "flt-[uni/x]-7", because the slash
            // inside [uni/x] does not end a segment.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // XmlConvert writes txId in invariant format, so the value round-trips through
            // ToUInt64 in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("txId", XmlConvert.ToString(this.txId));
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before MoveToNextAttribute leaves the element node, where IsEmptyElement stops
            // describing the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // dn must appear before rn in the attributes for an empty rn to be derived from it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "aggrDn":
                            this.aggrDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "filterCount":
                            // A non-numeric or negative filterCount makes ToUInt32 throw, and the
                            // raw text then goes to xtraProperty.
                            this.filterCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txId":
                            // For txId="-1" ToUInt64 throws before the assignment, so txId keeps
                            // its value and the text is stored in xtraProperty.
                            this.txId = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw text under the capitalized attribute name by indexer
                    // assignment, which also takes effect when Add in the default branch throws.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and calling Read here would consume the
            // enclosing element's nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // The first EndElement at this level closes this element, because each child's
                // LoadFromXml is expected to consume its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the object from the element name; the child is added before
                // it loads.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        //Method to create Relative name for Mo instance
        public override string MakeRn()
        {
            // Builds "flt-[aggrDn]-txId". For example, aggrDn "uni/x" and txId 7 give
            // "flt-[uni/x]-7".
            return string.Format("flt-[{0}]-{1}",this.aggrDn,this.txId.ToString());
		}


        //Method to create Parent Dn for Mo instance
        public string MakePDn()
        {
            // Always returns the literal "fltAggrCont".
            return string.Format("fltAggrCont");
        }

        public static string[] AccessPrivilege = new string[]{
 "admin"
            };

        /// <summary>
        /// One of the two Naming properties; together with TxIdMeta it supplies both parts that
        /// MakeRn combines.
        /// </summary>
        public static readonly AciPropertyMeta AggrDnMeta = new AciPropertyMeta("AggrDn", "aggrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta FilterCountMeta = new AciPropertyMeta("FilterCount", "filterCount", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{
					@"defaultValue", 
					@"implicit", 
					@"local", 
					@"policy", 
					@"replica", 
					@"resolveOnBehalf"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{
					@"defaultValue", 
					@"never"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// The second Naming property, typed ulong to match the txId field.
        /// </summary>
        public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Registers the class as OutputOnly with rn format "flt-{[AggrDn]}-{txId}", which matches
        /// the bracketed form MakeRn builds; it lists eight property metas, which does not include
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzFltTaskAggr", "vzFltTaskAggr", "flt-{[AggrDn]}-{txId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts",
						"FaultInst",
						"HealthInst"}, new string[]{"admin"
						}, new[]{
						AggrDnMeta, 
						DnMeta, 
						FilterCountMeta, 
						LcOwnMeta, 
						ModTsMeta, 
						RnMeta, 
						StatusMeta, 
						TxIdMeta
					}
				);
     

    }

}
