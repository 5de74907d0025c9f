/*
 * Holds the fabricTopology object as string fields that are read from XML and written back in
 * full. LoadFromXml fills fields from known attributes, keeps the rest in the inherited
 * xtraProperty map, then builds children through ClassFactory. WriteXml emits every attribute only
 * under WriteXmlOption.All and always passes the option on to childWriteXml. Meta lists the child
 * class names for this type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class FabricTopology:ManagedObject
    {
        public FabricTopology() : base(){}
        /// <summary>
        /// Sets the parent link before the parent's AddManagedObject registers this object; a null
        /// pMo fails at that call.
        /// </summary>
        public FabricTopology(ManagedObject pMo)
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
        /// <summary>
        /// WriteXml in this class reads no individual bit of the mask, so the value MarkDirty
        /// stores matters in Dirty mode only as far as IsDirty uses it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn {get {return lcOwn; }}
        public string ModTs {get {return modTs; }}
        public string MonPolDn {get {return monPolDn; }}
        
        public static String[] AccessPrivilege = {"admin"  };
        
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn argument is the fixed text "topology" with no placeholders, the access kind is
        /// OutputOnly, and the first array holds the child class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricTopology", "fabricTopology", "topology", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricHealthTotal", "FabricLooseNode", "FabricOverallHealth15min", "FabricOverallHealth1d", "FabricOverallHealth1h", "FabricOverallHealth1mo", "FabricOverallHealth1qtr", "FabricOverallHealth1w", "FabricOverallHealth1year", "FabricOverallHealth5min", "FabricOverallHealthHist15min", "FabricOverallHealthHist1d", "FabricOverallHealthHist1h", "FabricOverallHealthHist1mo", "FabricOverallHealthHist1qtr", "FabricOverallHealthHist1w", "FabricOverallHealthHist1year", "FabricOverallHealthHist5min", "FabricPod", "FabricProtLinkCont", "FaultCounts", "FaultInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });
        
      	/// <summary>
      	/// Adds to the children without setting their parent link, unlike the constructor that
      	/// takes pMo.
      	/// </summary>
      	public void AddChild(ManagedObject mo)
      	{
                    this.child.Add(mo);
      	}
      	
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricTopology", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing. A dirty one gets an element with no
            // attributes, because each attribute below is gated on All.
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
                // The balancing group d counts open square brackets, and (?(d)(?!)) rejects any
                // cut point while one is still open, so a '/' inside [...] never splits. For
                // example, "uni/tn-a/x-[p/q]" gives "x-[p/q]", not "q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status );
            }
            // Under options other than All only childWriteXml runs, and xtraProperty is not
            // written by this class, so attributes kept there at load do not reappear in the
            // output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // True for a self-closing element; it has to be captured before the reader moves onto
            // attributes, where IsEmptyElement turns false.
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

                        case "rn":
                            // An empty rn can only be derived from a dn read before it. With no
                            // '/' in dn the whole dn becomes rn, so dn "topology" gives rn
                            // "topology".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;

                        case "status":
                            status = r.Value; break;

                        default:
                            // If Add throws, for instance on a key already present, the catch
                            // below stores the value by indexer assignment instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception )
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (has_childs == true)
            {
                return;
            }
            // Stops at the first end tag, which is this element's own as long as each child's
            // LoadFromXml consumes its own end tag; non-element nodes are skipped.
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
                // The child is listed before it loads, so a child that throws part-way stays in
                // the collection half-filled.
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
			// Returns an empty string, since String.Format without arguments gives back its format
			// text.
			return String.Format("");
        }
    }
}
