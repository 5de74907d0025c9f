using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    ///<summary>
    ///Debug Exp Export Policy Container
    ///</summary>
   
     /*###Element:NIAC.Model.Class###*/

    
public class DbgexpExportStatusCont :  ManagedObject
{
        /*###Attributes###*/
        //############Constants##########################
        //############Constants##########################
        //####Property__Dn__Start####
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Dn__End####
        //####Property__LcOwn__Start####
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] { "0-4294967295"});
        //####Property__LcOwn__End####
        //####Property__ModTs__Start####
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295"});
        //####Property__ModTs__End####
        //####Property__Rn__Start####
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Rn__End####
        //####Property__Status__Start####
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Status__End####

        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpExportStatusCont", "dbgexpExportStatusCont", "expcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgexpPolicyStatus", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

        //############Properties############
        //####LcOwn__Start####
        //#####Fixedproperty#####
        private string lcOwn;
        /// <summary>
        /// Read-only. Set only by LoadFromXml from the "lcOwn" attribute.
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }
        //####ModTs__Start####
        //#####Fixedproperty#####
        private string modTs;
        /// <summary>
        /// Either a timestamp matching ModTsMeta or "never". Kept as a string so that both forms
        /// round-trip.
        /// </summary>
        public string ModTs { get { return this.modTs; } }


        /*###ClassMember###*/
        public static string[] AccessPrivilege = new string[] {"admin"};

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0: the four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        public DbgexpExportStatusCont() 
        {
        }

        /// <summary>
        /// Parented constructor
        /// </summary>
        ///
        /// <param name="pMo">
        /// The ManagedObject to which this object belongs.
        /// </param>
        public DbgexpExportStatusCont(ManagedObject pMo) 
        {
            // Registers with the parent after linking to it. A null pMo throws on the second call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Forcefully mark the ManagedObject dirty. Make the ManagedObject to be pushed to the server always.
        /// Useful for cases where server rejects MO due to partail set values.
        /// </summary>
        /// <example>
        /// MO's with empty set of refers, generics and involved mos and stats are rejected by server.
        /// To hack it to accept such MO's use this method.
        /// </example>
        public override void MarkDirty()
        {
            // Replaces the whole mask, so the next Dirty write always emits this container.
            dirtyMask0 = FLD_MASK0;
       }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo does not derive from AciBase.
            child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dbgexpExportStatusCont",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged container is skipped together with its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Attributes are emitted only under All. Under Dirty the element carries just its
            // children.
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
                // An empty rn falls back to the last dn segment. For example, "x/expcont" gives
                // "expcont".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }


            childWriteXml(w,option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Attributes are read before children. Unknown or failing attributes go to xtraProperty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {  
            // For an empty element, calling Read() below leads to an EndElement. For now, we simply return without changing state
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);



            while (r.MoveToNextAttribute()) { try { switch (r.Name) {  //#######1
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
                    // Uses dn only if that attribute came earlier on the element.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                   default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                    } } catch {  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }}

            // Returning here keeps the reader from running into the parent's content when the
            // element has no body.
            if (isEmptyElement) return;

            // Loop through the child elements
            while (r.Read())
            {
                // Exit out if we reach the end of this element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Skip over non-element nodes
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }







                 { AciBase _ccMo = ClassFactory.CreateObject(r.Name);child.Add(_ccMo); _ccMo.LoadFromXml(r, Acihandle); }

            }
        }
            

        public string MakePDn()
        {
                   // Always returns an empty string.
                   return string.Format("");
        }
    }
    }
