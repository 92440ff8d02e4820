/*
 * Exposes each entity class as a DbSet so that EF Core includes it in the model. The context
 * configures nothing itself: keys come from the attributes and all other mapping from EF Core
 * conventions. Table names follow the DbSet property names, so BedInfo maps to BedInfos, while
 * PatientVitalSigns keeps its class name. No entity declares a navigation property, so the model
 * has no relationships; codes such as PatientCode and OrgCode link rows only by value, with no
 * foreign keys or cascade deletes. The options passed in supply the provider and the connection.
 */
namespace Rendanix.DataCenter.EntityFrameworkCore;

/// <summary>The data centre's database: one table per stored record.</summary>
public class DataCenterDbContext(DbContextOptions<DataCenterDbContext> options) : DbContext(options)
{
    /// <summary>
    /// Each set is an expression-bodied Set&lt;T&gt;() call, so it is never null and returns the
    /// context's set for that type. Renaming a property renames its table by convention.
    /// </summary>
    public DbSet<BedInfo> BedInfos => Set<BedInfo>();

    public DbSet<DutyType> DutyTypes => Set<DutyType>();

    public DbSet<FrequencyInfo> FrequencyInfos => Set<FrequencyInfo>();

    public DbSet<FrequencyTime> FrequencyTimes => Set<FrequencyTime>();

    public DbSet<Organization> Organizations => Set<Organization>();

    public DbSet<OrganizationBizRelation> OrganizationBizRelations => Set<OrganizationBizRelation>();

    public DbSet<UserInfo> UserInfos => Set<UserInfo>();

    /// <summary>
    /// Find on this set takes UserCode first, then OrgCode, following the PrimaryKey attribute
    /// rather than the order the properties are declared in.
    /// </summary>
    public DbSet<UserOrgUnion> UserOrgUnions => Set<UserOrgUnion>();

    /// <summary>
    /// Find here takes UserCode, then DutyCode, in the order given by the PrimaryKey attribute.
    /// </summary>
    public DbSet<UserDutyUnion> UserDutyUnions => Set<UserDutyUnion>();

    public DbSet<LoginRecord> LoginRecords => Set<LoginRecord>();

    /// <summary>
    /// Keyed by PatientCode; most patient sets below carry that value in a PatientCode column that
    /// has no foreign key.
    /// </summary>
    public DbSet<PatientInfo> PatientInfos => Set<PatientInfo>();

    public DbSet<Ward> Wards => Set<Ward>();

    public DbSet<WardBedUnion> WardBedUnions => Set<WardBedUnion>();

    public DbSet<Tag> Tags => Set<Tag>();

    public DbSet<PatientAdvice> PatientAdvices => Set<PatientAdvice>();

    public DbSet<PatientAdviceExecute> PatientAdviceExecutes => Set<PatientAdviceExecute>();

    /// <summary>
    /// The property and the class share the name PatientAdviceExecuteLogs, so the table gets that
    /// name too.
    /// </summary>
    public DbSet<PatientAdviceExecuteLogs> PatientAdviceExecuteLogs => Set<PatientAdviceExecuteLogs>();

    public DbSet<PatientBloodBagInfo> PatientBloodBagInfos => Set<PatientBloodBagInfo>();

    public DbSet<ApproachWay> ApproachWays => Set<ApproachWay>();

    public DbSet<PatientAdviceTagHistory> PatientAdviceTagHistories => Set<PatientAdviceTagHistory>();

    public DbSet<PatientExchangeBed> PatientExchangeBeds => Set<PatientExchangeBed>();

    public DbSet<PatientExchangeOrg> PatientExchangeOrgs => Set<PatientExchangeOrg>();

    public DbSet<PatientDelivery> PatientDeliveries => Set<PatientDelivery>();

    public DbSet<PatientOperation> PatientOperations => Set<PatientOperation>();

    public DbSet<PatientPlanOutDate> PatientPlanOutDates => Set<PatientPlanOutDate>();

    public DbSet<PatientRisk> PatientRisks => Set<PatientRisk>();

    public DbSet<PatientSummary> PatientSummaries => Set<PatientSummary>();

    public DbSet<PatientCase> PatientCases => Set<PatientCase>();

    public DbSet<PatientCaseItem> PatientCaseItems => Set<PatientCaseItem>();

    public DbSet<PatientCheckout> PatientCheckouts => Set<PatientCheckout>();

    /// <summary>
    /// PatientCheckoutItem has a composite key, so Find needs both CheckoutCode and ItemCode, in
    /// that order.
    /// </summary>
    public DbSet<PatientCheckoutItem> PatientCheckoutItems => Set<PatientCheckoutItem>();

    public DbSet<PatientExamine> PatientExamines => Set<PatientExamine>();

    public DbSet<PatientExamineReport> PatientExamineReports => Set<PatientExamineReport>();

    public DbSet<PatientMedical> PatientMedicals => Set<PatientMedical>();

    public DbSet<PatientVitalSigns> PatientVitalSigns => Set<PatientVitalSigns>();

    public DbSet<PatientSurgeryStage> PatientSurgeryStages => Set<PatientSurgeryStage>();

    public DbSet<PatientOperationPlate> PatientOperationPlates => Set<PatientOperationPlate>();

    public DbSet<CostCategory> CostCategories => Set<CostCategory>();

    /// <summary>
    /// HospitalCost rows name their category through a CategoryId column; with no relationship
    /// declared, nothing links them to CostCategories.
    /// </summary>
    public DbSet<HospitalCost> HospitalCosts => Set<HospitalCost>();
}
