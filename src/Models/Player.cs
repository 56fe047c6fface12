/*
 * Describes the buyer sent with an order request: an optional player id and display name, a
 * required locale, optional string metadata and a required PlayerIdentity holding device and
 * analytics identifiers. Locale and Identity come first in the constructor because they are the
 * only required arguments, even though they are assigned between the optional ones.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// Player
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "player")]
    internal class Player
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Player" /> class.
        /// </summary>
        /// <param name="playerId">Game specific authenticated Unity Player Id, or transient anonymous Unity Player id..</param>
        /// <param name="displayName">displayName.</param>
        /// <param name="locale">locale (required).</param>
        /// <param name="metadata">metadata.</param>
        /// <param name="identity">identity (required).</param>
        [UnityEngine.Scripting.Preserve]
        public Player(string locale, PlayerIdentity identity, string playerId = default, string displayName = default, Dictionary<string, string> metadata = default)
        {
            // PlayerId and DisplayName are omitted from the JSON when null, so a player can be
            // sent without either.
            PlayerId = playerId;
            DisplayName = displayName;
            // Locale is required and always written; no format check is made on it.
            Locale = locale;
            // Metadata is kept by reference and dropped from the JSON when null.
            Metadata = metadata;
            // Identity is required and always written, so a null identity is sent as an explicit
            // null rather than left out.
            Identity = identity;
        }

        /// <summary>
        /// Game specific authenticated Unity Player Id, or transient anonymous Unity Player id.
        /// </summary>
        /// <value>Game specific authenticated Unity Player Id, or transient anonymous Unity Player id.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "playerId", EmitDefaultValue = false)]
        public string PlayerId { get;  }
        /// <summary>
        /// Gets or Sets DisplayName
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "displayName", EmitDefaultValue = false)]
        public string DisplayName { get;  }
        /// <summary>
        /// Gets or Sets Locale
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "locale", IsRequired = true, EmitDefaultValue = true)]
        public string Locale { get;  }
        /// <summary>
        /// Gets or Sets Metadata
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "metadata", EmitDefaultValue = false)]
        public Dictionary<string, string> Metadata { get;  }
        /// <summary>
        /// Gets or Sets Identity
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "identity", IsRequired = true, EmitDefaultValue = true)]
        public PlayerIdentity Identity { get;  }
    }
}
