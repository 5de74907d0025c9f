namespace Calranex.Aci

{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The managed object class used for the ACI object <a href="classpconsRtSubtreeClDep.html">class pconsRtSubtreeClDep</a> from the Fabric Policies (pconsch) package.
    /// </summary>
    /// <remarks>
    /// This code was generated from the version $Revision: #9 $ of the object model.
    /// 
    /// 
    /// An ACI class object that references policy subject subtree, and applies to all targeted object instances that exist within a specific subtree path and have the specified class name.
    /// 
    /// <p>The following properties may be set in a Manage method.</p>
    /// <ul>
    /// <li>Status</li>
    /// </ul>
    /// 
    /// <p>The following properties are output only.</p>
    /// <ul>
    /// <li>Dn</li><li>LcOwn</li><li>ModTs</li><li>TCl</li><li>TDn</li>
    ///</ul>
    /// 
    /// <p>The following properties are naming (part of the relative name or _Rn_.</p>
    /// <ul>
    /// <li>TDn</li>
    ///</ul>
    ///  
    /// For specific rules on property management review the Implementors Guide.
    /// 
    /// </remarks>
    [Serializable]
    public class PconsRtSubtreeClDep : ManagedObject
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PconsRtSubtreeClDep() {}

        /// <summary>
        /// Constructor the typical immediate parent is:
        /// <list type="bullet">
        /// <item>
        /// <description>PconsSvc</description>
        /// </item>
        /// </list>
        /// </summary>
        /// <param name="pMo">The immediate parent of this MO</param>
        public PconsRtSubtreeClDep(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor the typical immediate parent is:
        /// <list type="bullet">
        /// <item>
        /// <description>PconsSvc</description>
        /// </item>
        /// </list>
        /// </summary>
        /// <param name="pMo">The immediate parent of this MO</param>
        /// <param name="tDn">Reference to tree dependant policy subject node.
        /// <p>Naming Property</p>
        /// </param>
        public PconsRtSubtreeClDep(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Flag indicating this object has had changed properties
        /// </summary>
        public override void  MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// The property that describes the ownership of this managed object.
        /// <list type="table">
        /// <listheader><term>Legal Values</term></listheader>
        /// <item><term>implicit</term></item>
        /// <item><term>resolveOnBehalf</term></item>
        /// <item><term>defaultValue</term></item>
        /// <item><term>local</term></item>
        /// <item><term>policy</term></item>
        /// <item><term>replica</term></item>
        /// </list>
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// The property that captures the most recent time at which any updates were received from the peer or administrator for this managed object. This timestamp represents the last time any property on this managed object got updated either through concrete updates from the peer or administrator, or side effects occurring due to evaluation of any event-channel policies. This timestamp will have an underlying implementation that guarantees monotonically increasing time across reboots of the system. An implementation must make best efforts to preserve this property across upgrade-downgrades. The format of the date-time stamp is – DDDD-MM-DDTHH:MM:SS.SSS[+/-]HH:MM
        /// <p>valid pattern: <code>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</code></p>
        /// <list type="table">
        /// <listheader><term>Misc Info</term></listheader>
        /// <item><term>defaultValue: never</term></item>
        /// </list>
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// The property specifying the distinct target class.
        /// <list type="table">
        /// <listheader><term>Legal Values</term></listheader>
        /// <item><term>pconsDepClass</term></item>
        /// <item><term>unspecified</term></item>
        /// </list>
        /// </summary>
        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// A subtree dependent reference to Policy resolution can happen based on the deployment of upper subtree of a Policy subject.
        /// <p>Naming Property</p>
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        /// <summary>
        /// Method adds a child <see cref="ManagedObject"/> to this managed object.
        /// </summary>
        /// <param name ="mo">Managed Object to add</param>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Method used to write an XML representation of this managed object.
        /// All children will also be serialized. The formatting of the XML follows
        /// the ACI XML standard.
        /// </summary>
        /// <param name ="w">The XmlWriter to use</param>
        /// <param name ="option">Write only dirty or all properties</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pconsRtSubtreeClDep", option);
        }

        /// <summary>
        /// Method used to write an XML representation of this managed object.
        /// All children will also be serialized. The formatting of the XML follows
        /// the ACI XML standard.
        /// </summary>
        /// <param name ="w">The XmlWriter to use</param>
        /// <param name="localName">The xml element name to be used</param>
        /// <param name ="option">Write only dirty or all properties</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Method used to load this class from an XML representation
        /// objects will also be unserialized from the XML representation
        /// </summary>
        /// <param name ="r">The XmlReader to use</param>
        /// <param name ="Acihandle">Handle to Calranex.Aci.AciHandle object. This is optional.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)


                    {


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
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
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


                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if(isEmptyElement) return;
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element)  continue;
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name used for the Managed Object.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rtsubtreeClDep-[{0}]", TDn);
        }

        /// <summary>
        /// The complete DN name used for the Managed Object in the MIT.
        /// </summary>
        /// <returns>Parent MIT Dn of this Managed Object</returns>
        public string MakePDn()
        {
            return String.Format("{0}", "None");
        }

        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","pconsDepClass","unspecified"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        public new static readonly AciMoMeta Meta = new AciMoMeta("PconsRtSubtreeClDep", "pconsRtSubtreeClDep", "rtsubtreeClDep-{[TDn]}"
            , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private new const UInt32 FLD_MASK0 = 0xfu;
    }

}
