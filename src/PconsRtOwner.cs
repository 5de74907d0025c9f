namespace Calranex.Aci

{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The managed object class used for the ACI object <a href="classpconsRtOwner.html">class pconsRtOwner</a> from the Fabric Policies (pconsch) package.
    /// </summary>
    /// <remarks>
    /// This code was generated from the version $Revision: #9 $ of the object model.
    /// 
    /// 
    /// The ACI class object used to point to owned objects.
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
    public class PconsRtOwner : ManagedObject
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PconsRtOwner() {}

        /// <summary>
        /// Constructor the typical immediate parent is:
        /// <list type="bullet">
        /// <item>
        /// <description>PconsSvc</description>
        /// </item>
        /// </list>
        /// </summary>
        /// <param name="pMo">The immediate parent of this MO</param>
        public PconsRtOwner(ManagedObject pMo)
        {
            // The parent link is set before this object joins the parent's child collection, so
            // the parent already sees it linked when it is added.
            SetParentManagedObject(pMo);
            // Any object built with a parent is registered with it at once; there is no separate
            // attach step for the caller to forget.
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
        /// <param name="tDn">Reference to object.
        /// <p>Naming Property</p>
        /// </param>
        public PconsRtOwner(ManagedObject pMo, string tDn)
        {
            // Same order as the one-argument constructor: link to the parent first, then register
            // with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // TDn is assigned only after the object has been added to the parent, so at that
            // moment the parent holds it with a null TDn. Anything that reads MakeRn during
            // AddManagedObject would see "rtowner-[]".
            this.tDn = tDn;
        }

        /// <summary>
        /// Flag indicating this object has had changed properties
        /// </summary>
        public override void  MarkDirty()
        {
            // This assigns the whole mask rather than OR-ing bits into it, so every bit in
            // FLD_MASK0 is set and any other bit of dirtyMask0 is cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read only, and not public. ChildAction is only filled from XML and written back out in
        /// full mode.
        /// </summary>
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
        /// <item><term>pconsPolDep</term></item>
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
        /// A tree dependent reference to a policy target node that this policy can be referenced from.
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
            // No check is made for null or for an object already present, so adding the same child
            // twice writes it twice.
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
            // The element name is fixed to the controller class name, so a written element can be
            // matched back to this class by name when read.
            WriteXml(w, "pconsRtOwner", option);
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
            // In Dirty mode, a clean object writes nothing, not even its children, because the
            // whole subtree is skipped.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            // In Dirty mode every attribute below is skipped, so a dirty object writes only a bare
            // element plus its children.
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
            // Children are written inside this element, after all of its attributes, as XmlWriter
            // requires.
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
            // This must be read before moving onto the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order, and every name that is not listed ends up in
            // xtraProperty.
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
                            // The fallback only works if dn has already been read. When rn comes
                            // before dn in the element, an empty rn stays empty.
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
                            // Unknown attribute names are kept with their first letter in upper
                            // case, so they line up with the property naming style.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag. Reading on from here would
            // consume the parent's following nodes.
            if(isEmptyElement) return;
            while(r.Read())
            {
                // Each child consumes its own subtree, so the first end element met here is this
                // element's own closing tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element)  continue;
                // The element name alone decides which class is built for the child.
                AciBase o = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it is still present in the tree if
                // its load throws partway.
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name used for the Managed Object.
        /// </summary>
        public override string MakeRn()
        {
            // This must match the naming template in Meta, "rtowner-{[TDn]}". For example, TDn
            // "uni/tn-a" gives "rtowner-[uni/tn-a]", and a null TDn gives "rtowner-[]".
            return String.Format("rtowner-[{0}]", TDn);
        }

        /// <summary>
        /// The complete DN name used for the Managed Object in the MIT.
        /// </summary>
        /// <returns>Parent MIT Dn of this Managed Object</returns>
        public string MakePDn()
        {
            // This always returns the literal text "None", whatever the parent is.
            return String.Format("{0}", "None");
        }

        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","pconsPolDep","unspecified"}, new string[] {"0-4294967295"} );
        /// <summary>
        /// TDn is the only naming property, limited to 0 to 256 characters. Changing it changes the
        /// rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// The class is output only, so only Status is meant to be sent. The template here and
        /// MakeRn must change together.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("PconsRtOwner", "pconsRtOwner", "rtowner-{[TDn]}"
            , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// The four low bits are the full set that MarkDirty assigns.
        /// </summary>
        private new const UInt32 FLD_MASK0 = 0xfu;
    }

}
