/*
 * Holds one record with a target dn (tDn), a target class (tCl) and some bookkeeping values, and
 * moves it to and from XML; MakePDn gives uni/userext/ldapext as its parent dn. LoadFromXml fills
 * the private fields from the current element's attributes and keeps unknown attributes in
 * xtraProperty. It then creates each nested element through ClassFactory, adds it to child and
 * lets it load itself. WriteXml turns the same fields back into attributes and then writes the
 * children inside the element. The static metadata gives each attribute's access, size and allowed
 * values, and MakeRn rebuilds the rn from tDn in the shape of the Meta naming pattern.
 */
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    public class AaaRtResLdapEp : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0. The
        /// new modifier hides the base member of the same name, so base code that reads FLD_MASK0
        /// still sees its own value.
        /// </summary>
        private new const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> attributeMap = null;

        public AaaRtResLdapEp()
        {
        }

        /// <summary>
        /// Links the object both ways: the parent is recorded on this object first, and then this
        /// object is added to the parent.
        /// </summary>
        public AaaRtResLdapEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is set only after the object has been added to pMo, so anything AddManagedObject
        /// reads from this object still finds tDn null.
        /// </summary>
        public AaaRtResLdapEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Lists the same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };





        #region ' Meta '

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// ModTs must match YYYY-MM-DDTHH:MM:SS with optional three-digit fractional seconds and an
        /// optional +HH:MM offset, or else be one of the named values defaultValue or never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only read-write property. Its pattern takes up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified", and it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricSecRelnHolder", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the naming property: its value fills the {[TDn]} slot of the Meta pattern, and
        /// MakeRn builds the rn the same way.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtResLdapEp", "aaaRtResLdapEp", "rtfabricResLdapEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 

        #endregion


        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every public property has only a getter. The fields behind them change only in
        /// LoadFromXml, and tDn can also be set by the two-argument constructor.
        /// </summary>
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

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        /// <summary>
        /// This assigns the mask rather than OR-ing it in, so any other bits in dirtyMask0 are
        /// cleared and exactly the four low bits stay set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaRtResLdapEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, and its children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only for option All. In any other mode, such as Dirty on a
            // dirty object, the element has no attributes and holds only what childWriteXml
            // writes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // If rn is empty and dn is not, the pattern tracks bracket depth with the balancing
            // group d and removes dn up to its last slash outside square brackets.
            // "uni/userext/ldapext/rtfabricResLdapEp-[uni/a]" gives "rtfabricResLdapEp-[uni/a]"
            // because the slash inside the brackets is at depth 1. If no slash lies outside
            // brackets, nothing matches and dn is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute and the value no longer
            // describes the element.
            bool isempty = r.IsEmptyElement;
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
                            // Deriving rn from dn works only when the dn attribute comes before
                            // rn. Otherwise dn still holds its earlier value, and an empty rn with
                            // an empty dn stays empty.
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
                    // Any exception while handling an attribute, whether from a known case or from
                    // Add, makes the code store the value by indexer under the same key, so the
                    // loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so returning here stops the
            // reader from reading into the nodes that follow it.
            if (isempty)
                return;
            // Reads until the first end tag it meets, skipping text, whitespace and other
            // non-element nodes. This relies on each child's LoadFromXml reading through the
            // child's own end tag, or that tag would end this loop early.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase ac = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // loading stops partway.
                child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // For example, tDn "uni/a" gives "rtfabricResLdapEp-[uni/a]", and a null tDn is
            // formatted as empty, giving "rtfabricResLdapEp-[]".
            string rn = System.String.Format("rtfabricResLdapEp-[{0}]", tDn);
            return rn;
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so String.Format returns it unchanged and
            // every instance gets the same parent dn.
            string rn = System.String.Format("uni/userext/ldapext");
            return rn;
        }    
    }
}
