/*
 * Holds one output-only dhcpRtAllowedPools record that is read from XML and written back as XML.
 * LoadFromXml copies known attributes into private fields and puts unknown ones in xtraProperty.
 * It then builds each nested element through ClassFactory and adds it to the inherited child list.
 * WriteXml emits the same attribute names and passes the children to childWriteXml. The static
 * AciPropertyMeta fields describe each attribute, and Meta gathers them with the XML name and
 * privilege names. Within this class, only LoadFromXml assigns the five attribute fields.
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
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and come from the
    /// ManagedObject chain; this class adds five attribute fields and their XML mapping.
    /// </summary>
    public class DhcpRtAllowedPools : ManagedObject
    {
        /// <summary>
        /// Sets no parent link and leaves every field null until LoadFromXml runs.
        /// </summary>
        public DhcpRtAllowedPools()
        {
        }

        /// <summary>
        /// The parent reference is set on this object before the parent is asked to record it, so
        /// the parent receives an object whose parent is already set.
        /// </summary>
        public DhcpRtAllowedPools(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        #region properties

        /// <summary>
        /// Raw childAction attribute text; apart from LoadFromXml nothing in this class writes it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Visible only to derived types and the same assembly, while the other four getters are
        /// public; there are no setters.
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
        /// Raw tDn attribute text, stored without parsing or checking.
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
        /// Only appends to the inherited child list; unlike the parent-taking constructor, it sets
        /// no parent link and does not call AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion

        #region Xml 

        /// <summary>
        /// Uses the element name dhcpRtAllowedPools, the same XML name recorded in Meta.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dhcpRtAllowedPools", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object whose IsDirty is false writes nothing, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            #region option All

            // Each attribute below is written only for WriteXmlOption.All; with any other option
            // that passes the check above, the element holds no attributes, only children.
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
                // An empty rn is rebuilt from dn. The pattern tracks bracket depth in group d and
                // greedily matches up to the last slash outside brackets, and Replace removes that
                // prefix. For example, dn "uni/p/rtallowedPools" gives "rtallowedPools". A dn with
                // no such slash is written unchanged.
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

            // Children come after all attributes and before the end tag, so they nest inside this
            // element; option is passed on unchanged.
            childWriteXml(w, option);

            #endregion

            #region end of tag

            w.WriteEndElement();

            #endregion

        }

        /// <summary>
        /// Reads the element under the reader: first its attributes, then, unless the element is
        /// self-closing, each nested element up to this element's end tag. Acihandle is stored here
        /// and passed to every child.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Taken before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement reports false and a self-closing element could no longer be told
            // apart.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            #region read attributes
            
            // Attributes arrive in document order, which matters for rn: it can be derived from dn
            // only if dn appeared earlier in the element.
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
                            // An empty rn value is rebuilt from dn with the prefix-stripping
                            // pattern used in WriteXml. If dn has not been read yet, the empty
                            // value is kept as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break;

                        case "status": 
                            status = r.Value; 
                            break;

                        case "tCl": 
                            tCl = r.Value; 
                            break;

                        case "tDn": 
                            tDn = r.Value; 
                            break;

                        // Attributes not known here are kept under the name with its first letter
                        // raised, for example "fooBar" becomes "FooBar".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception LPE)
                {
                    // Any exception from the switch lands here, and the value is then stored by
                    // indexer under the raised name, so one failing attribute does not stop the
                    // rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            #endregion

            #region Load Child
            
            // A self-closing element has no children and no end tag to consume, so the reader is
            // left on its last attribute.
            if (empty) return;
            // Each child's LoadFromXml consumes the child through its own end tag, so the first
            // EndElement this loop meets belongs to this element.
            while (r.Read())
            {
                // end of XML
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                //control I don't understand
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the concrete type. The child joins the list before its
                // content loads, so if loading throws, a partly filled child stays in the list.
                AciBase ab = ClassFactory.CreateObject(r.Name);
                child.Add(ab);
                ab.LoadFromXml(r, Acihandle);

            }
            
            #endregion
            
        }


        #endregion XML

        #region Meta

        /// <summary>
        /// Public and writable, and a separate array from the privilege list given to Meta, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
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

        /// <summary>
        /// Lists the values lcOwn may hold; unlike dn, rn and tDn, it carries no 0 and 256 pair and
        /// no pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  null,
                                                        new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The modTs pattern wants a four-digit year, a month from 01 to 12, a day from 00 to 31,
        /// then T and a 24-hour time. An optional three-digit fraction and an optional +hh:mm
        /// offset may follow, and defaultValue and never are also listed.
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
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified", and it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                       null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                        new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// For tCl, dhcpClientClass is the one listed class besides defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       null, null,  null,
                                                        new string[] { "defaultValue", "dhcpClientClass", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", 
                                                       typeof(string), 
                                                       _VersionMeta.Version102j, 
                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                       (uint?)0, (uint?)256,  null,
                                                        new string[] { }, new string[] { "0-4294967295" });

        #endregion meta initialization

        #region Naming properties

        /// <summary>
        /// Returns the fixed text "None" without reading any field; string.Format with no arguments
        /// returns its format string as it is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

        #region MO meta properties

        /// <summary>
        /// Binds the class name, the XML name and the naming text rtallowedPools to the seven
        /// property metas. Static initializers run in textual order, so DnMeta to TDnMeta must stay
        /// above this field or the array would hold nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRtAllowedPools", "dhcpRtAllowedPools", "rtallowedPools",
                                                       _VersionMeta.Version102j,
                                                       AciMoMeta.AccessType.OutputOnly,
                                                       new string[] { },
                                                       new string[] {
                                                           "access-protocol-l3",
                                                           "admin",
                                                           "fabric-protocol-l3",
                                                           "tenant-ext-protocol-l3",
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
        /// Four low bits set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;


        #endregion

        #region overrides

        /// <summary>
        /// Assigns rather than ORs, so any bit of dirtyMask0 above the low four is cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


        #endregion

    }
}
