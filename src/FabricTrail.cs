/*
 * Holds one fabricTrail object, named by its transit, n1 and n2 values, as string fields that are
 * read from XML and written back. LoadFromXml copies known attributes into fields, keeps unmatched
 * or failing ones in the inherited xtraProperty map, then builds nested elements into children
 * through ClassFactory. WriteXml emits every attribute only under WriteXmlOption.All and then
 * passes the same option to childWriteXml. MakeRn joins the three naming values into the text that
 * Meta describes as trail-{transit}-{n1}-{n2}.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class FabricTrail:ManagedObject
    {
        public FabricTrail() : base(){}
        /// <summary>
        /// Registers both directions of the parent link, setting the parent before
        /// AddManagedObject; a null pMo fails at that call.
        /// </summary>
        public FabricTrail(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string n1;
        private string n2;
        private string transit;
        /// <summary>
        /// WriteXml in this class tests no bit of this mask; MarkDirty's value can matter in Dirty
        /// mode only through IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn {get {return lcOwn; }}
        public string ModTs {get {return modTs; }}
        public string MonPolDn {get {return monPolDn; }}
        public string N1 {get {return n1; }}
        public string N2 {get {return n2; }}
        public string Transit {get {return transit; }}
        
        public static String[] AccessPrivilege = {"admin"  };
        
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// N1, N2 and Transit are the three Naming properties, each limited to 1-16000 though
        /// stored as strings, and together they make up the rn.
        /// </summary>
        public static readonly AciPropertyMeta N1Meta = new AciPropertyMeta("N1", "n1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta N2Meta = new AciPropertyMeta("N2", "n2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TransitMeta = new AciPropertyMeta("Transit", "transit", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", }, new string[] { "1-16000" });

        /// <summary>
        /// The rn pattern puts transit first, in the same order as MakeRn, so the two have to stay
        /// in step.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricTrail", "fabricTrail", "trail-{transit}-{n1}-{n2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricAcDropExcess15min", "FabricAcDropExcess1d", "FabricAcDropExcess1h", "FabricAcDropExcess1mo", "FabricAcDropExcess1qtr", "FabricAcDropExcess1w", "FabricAcDropExcess1year", "FabricAcDropExcess5min", "FabricAcDropExcessHist15min", "FabricAcDropExcessHist1d", "FabricAcDropExcessHist1h", "FabricAcDropExcessHist1mo", "FabricAcDropExcessHist1qtr", "FabricAcDropExcessHist1w", "FabricAcDropExcessHist1year", "FabricAcDropExcessHist5min", "FabricAcTxRx15min", "FabricAcTxRx1d", "FabricAcTxRx1h", "FabricAcTxRx1mo", "FabricAcTxRx1qtr", "FabricAcTxRx1w", "FabricAcTxRx1year", "FabricAcTxRx5min", "FabricAcTxRxHist15min", "FabricAcTxRxHist1d", "FabricAcTxRxHist1h", "FabricAcTxRxHist1mo", "FabricAcTxRxHist1qtr", "FabricAcTxRxHist1w", "FabricAcTxRxHist1year", "FabricAcTxRxHist5min", "FabricRsAcTrail", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, N1Meta, N2Meta, RnMeta, StatusMeta, TransitMeta });
        
      	public void AddChild(ManagedObject mo)
      	{
                    this.child.Add(mo);
      	}
      	
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricTrail", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty. A dirty one yields an element without
            // attributes, because each attribute below needs All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("n1", n1 );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("n2", n2 );
            }
            if (option == WriteXmlOption.All)
            {
                // A dn without any '/' is taken whole, and a '/' inside square brackets is never a
                // cut point. For "topology/pod-1/trail-101-201-202" the cut after the last '/'
                // leaves "trail-101-201-202", which is the same text MakeRn builds from transit
                // 101, n1 201 and n2 202.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transit", transit );
            }
            // Children follow all attributes because XmlWriter refuses attributes once element
            // content starts; xtraProperty is not written by this class.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, since IsEmptyElement reports false on an attribute
            // node; true here means no children follow.
            bool has_childs = r.IsEmptyElement;
            SetHandle(Acihandle);
            //attribs
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;

                        case "dn":
                            dn = r.Value; break;

                        case "lcOwn":
                            lcOwn = r.Value; break;

                        case "modTs":
                            modTs = r.Value; break;

                        case "monPolDn":
                            monPolDn = r.Value; break;

                        // The naming fields are filled from attributes only, and rn is not rebuilt
                        // from them, so a loaded rn and MakeRn can differ if the XML disagrees.
                        case "n1":
                            n1 = r.Value; break;

                        case "n2":
                            n2 = r.Value; break;

                        case "rn":
                            // The dn fallback works only if dn came before rn in the element;
                            // otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;

                        case "status":
                            status = r.Value; break;

                        case "transit":
                            transit = r.Value; break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception )
                {
                    // Catches a failing Add or parse and stores the raw text through the indexer,
                    // so the attribute is kept rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read, so the reader is left on its last
            // attribute.
            if (has_childs == true)
            {
                return;
            }
            // Consumes nodes until the first end tag, relying on each child's LoadFromXml to read
            // through its own end tag so that the tag met here belongs to this element.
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
                AciBase v = ClassFactory.CreateObject(r.Name);
                // Each child is created from its tag name by ClassFactory and added before it
                // loads, so a load failure leaves it partly filled in the collection.
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the rn from the public properties in transit, n1, n2 order: Transit "101", N1
        /// "201" and N2 "202" give "trail-101-201-202". A null value formats as empty text, so an
        /// unset Transit gives "trail--201-202".
        /// </summary>
        public override String MakeRn()
        {
			return String.Format("trail-{0}-{1}-{2}", Transit, N1, N2);
        }
        /// <summary>
        /// Always returns "None", because String.Format with no arguments returns its format text.
        /// </summary>
        public string MakePDn()
        {
			return String.Format("None");
        }
    }
}
