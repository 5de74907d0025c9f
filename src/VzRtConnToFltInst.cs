/*
 * Models a relationship-target managed object named by a target dn that round-trips through XML.
 * LoadFromXml maps attributes onto five private strings and the inherited dn, rn and status.
 * Unknown or failing attributes are stored in xtraProperty, and nested elements are turned into
 * ClassFactory-created children until the closing tag. WriteXml writes attributes only when the
 * option is All, deriving rn from dn when empty, and writes children through childWriteXml. MakeRn
 * builds the relative name from tDn in the same shape as the rn format held by Meta.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Represents VzRtConnToFltInst ManagedObject
    /// An Abstract Relationship Filter to Connector.
    /// </summary>
    public class VzRtConnToFltInst : ManagedObject
    {
        #region Properties

        /// <summary>
        /// Only LoadFromXml assigns this, from the childAction attribute; WriteXml emits it under
        /// All.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Naming value for MakeRn; it is assigned by the two-argument constructor or by the tDn
        /// attribute while loading.
        /// </summary>
        private string tDn;
        
        #endregion

        #region Constants
        /// <summary>
        /// Value 15, bits 0 through 3; MarkDirty replaces dirtyMask0 with it, clearing any higher
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
        #endregion

        #region Properties Accessors
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Get the value of LcOwn property.
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// Get the value of ModTs property.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Get the value of TCl property.
        /// </summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary>
        /// Get the value of TDn property.
        /// </summary>
        public string TDn
        {
            get { return tDn; }
        }

        #endregion

        #region Constructors

        public VzRtConnToFltInst()
        {
        }

        /// <summary>
        /// A null pMo throws at AddManagedObject; the parent link is set before that call.
        /// </summary>
        public VzRtConnToFltInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is stored only after the object is already registered with pMo.
        /// </summary>
        public VzRtConnToFltInst(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        #endregion

        #region Functions

        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds mo as-is, without a null or duplicate check and without setting its parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Element name vzRtConnToFltInst is the same XML name Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRtConnToFltInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object and its children are skipped entirely; every attribute
            // below requires All, so other options write only the bare element and children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the regex removes the prefix through the last
                // slash at bracket depth zero, tracked by balancing group d. For dn
                // "uni/a/rtvnsConnToFltInst-[uni/b/c]" the result is
                // "rtvnsConnToFltInst-[uni/b/c]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children go before WriteEndElement so they are nested in this element; the same
            // option is passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute walk, since IsEmptyElement no longer describes the
            // element once the reader is on an attribute.
            var converged = r.IsEmptyElement;
            // Set before children load, because each child receives this same handle.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
               // Failures are caught per attribute, so the remaining attributes are still read.
               try 
              { 
                    // Tries to match the tag with Prop. If failed, puts it into xtraProperty. Errors happened when
                    // loading property will also be sent into xtraProperty instead of failing the loading.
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
                        // dn helps only if it was read before rn; otherwise an empty rn stays
                        // empty.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        // Attributes outside the known set are kept under the key
                        // Utils.FirstCharUpper returns.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // If the switch throws, including from Add, the value is stored through the
                    // indexer instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no children or end tag, so the method stops before
            // reading into the parent's content.
            if (converged) return;
            while(r.Read())
            {
               // Treated as this element's end, relying on each child's LoadFromXml consuming
               // through its own end tag, as this method does.
               if (r.NodeType == XmlNodeType.EndElement)                   return;
               // Text, whitespace and comment nodes are ignored.
               if (r.NodeType != XmlNodeType.Element) continue;
                // The child is listed before it loads, so it remains even if loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Returns relative name of managed object
        /// </summary>
        public override String MakeRn()
        {
            // tDn "uni/b/c" gives "rtvnsConnToFltInst-[uni/b/c]"; a null tDn gives
            // "rtvnsConnToFltInst-[]", since StringBuilder.Append ignores null.
            return new StringBuilder().Append("rtvnsConnToFltInst")
               .Append("-")
               .Append("[").Append(tDn).Append("]")
               .ToString();
        }
 
        public string MakePDn() 
        { 
            // Returns the literal "None" whatever the object's state.
            return new StringBuilder().Append("None").ToString(); 
        }
        #endregion
        

        #region AccessPrivileges

        /// <summary>
        /// Get the list of access privileges associated with VzRtConnToFltInst.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "" 
        };

        #endregion

        #region Meta

        /// <summary>
        /// Property Meta Information of VzRtConnToFltInst
        /// </summary>   

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Pattern: four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, minutes and
        /// seconds, an optional three-digit fraction and an optional offset written only with a
        /// plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property; up to three comma-separated values from created, modified
        /// and deleted, for example "created,modified", and the empty string are accepted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "unspecified", "vnsFuncConnInst" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Naming access links TDn to the {[TDn]} slot of the rn format that MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });

        /// <summary>
        /// Marked OutputOnly, listing seven properties and omitting childAction; the rn format
        /// matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtConnToFltInst", "vzRtConnToFltInst", "rtvnsConnToFltInst-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[]{ "" },  new AciPropertyMeta[] {DnMeta ,LcOwnMeta ,ModTsMeta ,RnMeta ,StatusMeta ,TClMeta ,TDnMeta  } );

        #endregion

    }

}
