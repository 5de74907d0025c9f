/*
 * Holds one output-only dhcpRtBDToRelayP record named by its tDn, read from XML and written back
 * as XML. LoadFromXml fills the attribute fields, keeps unknown attributes in xtraProperty, and
 * loads nested elements into the inherited child list through ClassFactory. WriteXml writes those
 * attributes and then the children. MakeRn builds the relative name from tDn, matching the naming
 * pattern in Meta, where TDnMeta is marked Naming. The three-argument constructor can set tDn up
 * front; the other fields are assigned only while loading.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 come from the ManagedObject chain; the
    /// class adds five attribute fields, XML mapping, naming and metadata.
    /// </summary>
    public class DhcpRtBDToRelayP : ManagedObject
    {
        /// <summary>
        /// Sets no parent and leaves tDn null, so MakeRn would give "rtfvBDToRelayP-[]" until tDn
        /// is loaded.
        /// </summary>
        public DhcpRtBDToRelayP()
        {
        }

        /// <summary>
        /// Sets this object's parent before the parent records it.
        /// </summary>
        public DhcpRtBDToRelayP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking as the one-argument constructor, but tDn is assigned only after
        /// AddManagedObject returns, so during that call tDn is still null.
        /// </summary>
        public DhcpRtBDToRelayP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        #region properties

        /// <summary>
        /// Raw childAction text; only LoadFromXml assigns it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Limited to derived types and the same assembly; the other getters are public and
        /// read-only.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        
        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        private string tCl;
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        
        /// <summary>
        /// The naming value: MakeRn reads it, and it is set by the three-argument constructor or by
        /// the tDn attribute.
        /// </summary>
        private string tDn;
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        
        #endregion

        #region directory management

        /// <summary>
        /// Adds to the child list only, with no parent link and no AddManagedObject call.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion

        #region Xml 

        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Element name dhcpRtBDToRelayP, the XML name stored in Meta.
            WriteXml(w, "dhcpRtBDToRelayP", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, no element at all is
            // written and its children are skipped.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            #region option All

            // Attributes are emitted only under WriteXmlOption.All; other options that get past
            // the dirty check yield a bare element with children only.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                // An empty rn is replaced by dn minus everything up to its last slash outside
                // square brackets. Group d counts open brackets, and the conditional rejects a
                // slash while any are open. Example: "uni/tn-a/rtfvBDToRelayP-[uni/tn-a/BD-b]"
                // becomes "rtfvBDToRelayP-[uni/tn-a/BD-b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            #endregion

            #region option All

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            #endregion


            #region child xml

            // Children are written inside this element, after its attributes, with the same
            // option.
            childWriteXml(w, option);

            #endregion

            #region end of tag

            w.WriteEndElement();

            #endregion

        }

        /// <summary>
        /// Loads attributes from the current element, then each nested element until this element's
        /// end tag, passing Acihandle down to every child.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Must be read before moving onto attributes, where IsEmptyElement is always false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            #region read attributes
            
            // Document order matters here: an rn attribute that comes before dn cannot be derived
            // from it.
            while ( r.MoveToNextAttribute() ) { 
                try { 
                    switch(r.Name) {
                        case "childAction": 
                            childAction = r.Value; 
                            break;

                        case "dn": 
                            dn = r.Value; 
                            break;

                        case "lcOwn": 
                            lcOwn = r.Value; 
                            break;

                        case "modTs": 
                            modTs = r.Value; 
                            break;

                        case "rn": 
                            // An empty rn is derived from an already-read dn by stripping up to
                            // the last top-level slash; otherwise the attribute text is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break;

                        case "status": 
                            status = r.Value; 
                            break;

                        case "tCl": 
                            tCl = r.Value; 
                            break;

                        case "tDn": 
                            // Loading tDn here changes what MakeRn returns.
                            tDn = r.Value; 
                            break;

                        default:
                            // Any other attribute name goes to xtraProperty under the key produced
                            // by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception LPE)
                {
                    // Catches failures from the switch, including a failing Add, and stores by
                    // indexer instead, so loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            #endregion

            #region Load Child
            
            // A self-closing element ends the load here, with the reader left on its last
            // attribute.
            if (empty) return;
            // Non-element nodes such as text or whitespace are skipped. Since every child reads
            // through its own end tag, the first EndElement seen closes this element.
            while (r.Read())
            {
                // end of XML
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                //control I don't understand
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory maps the element name to a type; the child is listed before it
                // loads, so a failed load leaves it partly filled in the list.
                AciBase ab = ClassFactory.CreateObject(r.Name);
                child.Add(ab);
                ab.LoadFromXml(r, Acihandle);

            }
            
            #endregion
            
        }


        #endregion XML

        #region Meta

        /// <summary>
        /// A writable public array that is separate from the privilege list inside Meta; the two
        /// have to be kept in step by hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-protocol-l3"
        };



        #region meta initialization

        // Property stuff

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  null,
                                                        new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The modTs pattern: yyyy-MM-dd, T, HH:mm:ss, an optional three-digit fraction and an
        /// optional +hh:mm offset, with defaultValue and never also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                        new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only status is ReadWrite. It accepts up to three comma-joined words from created,
        /// modified and deleted, such as "modified,deleted", or nothing.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                       null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                        new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// tCl lists fvABDPol, fvBD and fvSvcBD as target classes, plus defaultValue and
        /// unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  null,
                                                        new string[] { "defaultValue", "fvABDPol", "fvBD", "fvSvcBD", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike in DhcpRtAllowedPools and DhcpRtClient, tDn is marked Naming here, matching its
        /// use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.Naming,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        #endregion meta initialization

        #region Naming properties

        /// <summary>
        /// Wraps tDn in square brackets after a fixed prefix. For example, tDn "uni/tn-a/BD-b"
        /// gives "rtfvBDToRelayP-[uni/tn-a/BD-b]", and a null tDn formats as empty, giving
        /// "rtfvBDToRelayP-[]".
        /// </summary>
        public override string MakeRn()  
        {
            return string.Format("rtfvBDToRelayP-[{0}]", tDn);
        }

        /// <summary>
        /// Always the fixed text "None", whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

        #region MO meta properties

        /// <summary>
        /// The naming pattern rtfvBDToRelayP-{[TDn]} mirrors MakeRn. The property metas are static
        /// fields declared above, so they are already initialized when this array is built.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRtBDToRelayP", "dhcpRtBDToRelayP", "rtfvBDToRelayP-{[TDn]}",
                                                       _VersionMeta.Version102j,
                                                       AciMoMeta.AccessType.OutputOnly,
                                                       new string[] { },
                                                       new string[] {
                                                           "admin",
                                                           "tenant-protocol-l3"
                                                       },
                                                       new AciPropertyMeta[] {
                                                           DnMeta, 
                                                           LcOwnMeta, 
                                                           ModTsMeta, 
                                                           RnMeta, 
                                                           StatusMeta, 
                                                           TClMeta, 
                                                           TDnMeta});









        #endregion MO Meta


        #endregion Meta

        #region dataMembers

        /// <summary>
        /// Four low bits set; copied into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;


        #endregion

        #region overrides

        /// <summary>
        /// Overwrites dirtyMask0, so bits above the low four are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


        #endregion

    }
}
