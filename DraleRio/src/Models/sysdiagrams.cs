/*
 * The MetadataType attribute points data-annotation lookups for sysdiagrams at the nested
 * sysdiagramsMetadata class, which lists definition, diagram_id, name, principal_id and a nullable
 * version.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace DraleRio.Models
{
    [MetadataType(typeof(sysdiagramsMetadata))]
    public class sysdiagrams
    {
        internal sealed class sysdiagramsMetadata
        {
            /// <summary>
            /// Private, so the metadata class cannot be created from outside itself.
            /// </summary>
            private sysdiagramsMetadata()
            {
            }
    
            public byte[] definition { get; set; }
    
            public int diagram_id { get; set; }
    
            public string name { get; set; }
    
            public int principal_id { get; set; }
    
            public Nullable<int> version { get; set; }
        }
    }
}
