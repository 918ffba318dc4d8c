/*
 * Builds the error for an unknown organisme id: the fixed code Organisme.NotFound and a message
 * that includes the raw int id.
 */
using GallaTor.Domain.Primitives;
using Lordaren.Elevage.Ref.StrongIds;

namespace Lordaren.Elevage.Ref.Errors;

public static class RefErrors
{
     public static class Organisme
     {
          public static Error NotFound(OrganismeId organismeId) => new("Organisme.NotFound", $"L'organisme {organismeId.Value} est introuvable.");
     }
}
