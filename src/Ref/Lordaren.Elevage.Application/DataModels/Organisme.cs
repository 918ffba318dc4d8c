/*
 * Record the repository returns for one organisme: typed id and label.
 */
using Lordaren.Elevage.Ref.StrongIds;

namespace Lordaren.Elevage.Ref.DataModels;

public sealed record Organisme(OrganismeId Id, string Libelle);
