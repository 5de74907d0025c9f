/*
 * Represents a read-only relation record that points at a target through tDn and takes its own
 * name from that target. LoadFromXml fills the fields and builds nested children through
 * ClassFactory, and WriteXml writes them back under the same names. MakeRn wraps tDn in brackets
 * so that its slashes stay inside one name segment. Both pMo constructors attach the object to its
 * parent, and the tDn overload also sets the naming value.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Class that represents vmm domain default LAG policy 
    /// </summary>
    // The Class is marked as non-creatable in the model
    public class LacpRtDefaultLacpLagPol : ManagedObject
    {

        /// <summary>
        /// These fields are set only by LoadFromXml, except tDn, which the three-argument
        /// constructor can also set.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

            private const uint FLD_MASK0 = 0x0fU;

        public LacpRtDefaultLacpLagPol() { }

        public LacpRtDefaultLacpLagPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is assigned only after pMo.AddManagedObject returns, so anything pMo reads from this
        /// object during that call still sees tDn as null.
        /// </summary>
        public LacpRtDefaultLacpLagPol(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// This function should be used to indicate that all the properties are dirty. Use this when the properties are being set using nested binding.
        /// It will task FLD_MASK0, and tell the DME's that all the properties are dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with 0x0f rather than adding bits to it.
            dirtyMask0 = FLD_MASK0;
        } 

        /// <summary>
        /// Child Action
        /// Make it protected internal so that it can be accessed in the same package
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Local owner value
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// Time stamp of  Modification
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// tCl
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// target Distinguished Name
        /// </summary>
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Only appends to the child list and sets no parent link. The explicit cast throws when mo
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

    /// <summary>
    /// To update the persistent values in the child managed object. Iterate through the properties and creates Xml doc
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
            WriteXml(w, "lacpRtDefaultLacpLagPol", option);
    }

    /// <summary>
    /// To update the persistent values in the child managed object. Iterate through the properties and creates Xml doc
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object in Dirty mode is skipped entirely, children included.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
                // Every attribute below needs option All, so Dirty mode writes a bare element
                // around whatever childWriteXml emits.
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
                // Here the bracket tracking matters. For dn x/rtvmmDefaultLacpLagPol-[a/b], the
                // last top-level slash is the one before rtvmmDefaultLacpLagPol, so rn becomes
                // rtvmmDefaultLacpLagPol-[a/b] rather than b].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            childWriteXml(w, option);
        w.WriteEndElement();
    }

    // To Read from the XML document
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Uses the same per-attribute try/catch as the task class, so unknown or unparsable
            // attributes end up in xtraProperty instead of stopping the load.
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
                            // Falls back to dn only if dn was read earlier in the attribute order;
                            // otherwise an empty rn is stored as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no children to read.
            if (empty) return;

         while (r.Read())
         {
            if (XmlNodeType.EndElement == r.NodeType) return;
            if (XmlNodeType.Element != r.NodeType) continue;

            // Each nested element becomes a child created from its element name and loaded with
            // the same reader and handle.
            AciBase child = ClassFactory.CreateObject(r.Name);

            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
    }
    /// <summary>
    /// This method is used to compose the RN of this MO from all the properties that are part of the naming.
    /// </summary>
    public override string MakeRn()
    {
      // The brackets keep tDn, which can contain slashes, inside one RN segment. For example, tDn
      // a/b gives rtvmmDefaultLacpLagPol-[a/b], and a null tDn gives rtvmmDefaultLacpLagPol-[].
      return System.String.Format("rtvmmDefaultLacpLagPol-[{0}]", tDn);
    }
    public string MakePDn()
    {
      // Returns the literal None whatever the object's state.
      return System.String.Format("None");
    }
        /// <summary>
        /// Three privileges, repeated as a separate array in Meta, so editing this array does not
        /// change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "access-protocol-l1", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// tCl is read-only, and its named values are defaultValue, unspecified and vmmDomP.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vmmDomP"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only Naming property, which matches its use in MakeRn, and it carries the
        /// same 0 and 256 arguments as Dn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The RN template rtvmmDefaultLacpLagPol-{[TDn]} matches the bracketed form MakeRn builds.
        /// The seven property metas cover every field except childAction, plus dn, rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtDefaultLacpLagPol", "lacpRtDefaultLacpLagPol", "rtvmmDefaultLacpLagPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        }
}
