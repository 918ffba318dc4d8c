/*
 * Record sent back to callers for one organisme: typed id and label.
 */
using Lordaren.Elevage.Ref.StrongIds;

namespace Lordaren.Elevage.Ref.DTOs;

public sealed record OrganismeResponse(OrganismeId Id, string Libelle);
