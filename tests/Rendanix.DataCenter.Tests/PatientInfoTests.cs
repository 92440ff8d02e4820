/*
 * Drives the patient endpoints over HTTP through the shared api fixture and checks the JSON that
 * comes back. Each test first calls Import to seed two organizations, two beds, one doctor and
 * three patients, then queries, edits, deletes or records deaths for them. Nearly every query is
 * narrowed to orgCode PN, so only the three seeded patients can match. Timestamps for PA and for
 * the death record are built from Today, so the admission-hour and death-date filters always have
 * a patient that falls on the current day.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class PatientInfoTests(ApiFixture api)
{
    /// <summary>
    /// Computed once per run as yyyy-MM-dd. It is joined with a T time for JSON timestamps and with
    /// an encoded space for the EditDie query string.
    /// </summary>
    static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

    /// <summary>
    /// Picks patientCode from each element of the array so a whole result can be compared in order
    /// with one assertion.
    /// </summary>
    static string[] Codes(JsonNode? array) => ApiFixture.Values(array, "patientCode");

    async Task Import()
    {
        await api.Post("Organization/Import", new[] { new { orgCode = "PN", orgName = "丙病区", orgType = 3 }, new { orgCode = "PM", orgName = "丁病区", orgType = 3 } });
        await api.Post("BedInfo/Import", new[] { new { bedCode = "PB1", orgCode = "PN", bedNo = "P01", sort = 2 }, new { bedCode = "PB2", orgCode = "PN", bedNo = "P02", sort = 1 } });
        await api.Post("UserInfo/Import", new[] { new { userCode = "PD", userName = "钱医生", userType = 1, sex = 1, workerStatus = 1 } });
        // PA has a bed, an inpatient org PM that differs from its org PN, a duty doctor and an
        // admission at 08:30 today. PB has an earlier fixed admission and bed PB2. PC has no bed
        // and no birth date, has status 2 and has a discharge date.
        await api.Post("PatientInfo/Import", new object[]
        {
            new { patientCode = "PA", patientName = "甲", orgCode = "PN", inOrgCode = "PM", bedCode = "PB1", sex = 1, birthDate = "1950-05-01", inHospatilDate = $"{Today}T08:30:00", patientStatus = 1, accountDate = "2026-12-01T10:00:00", dutyDoctorCode = "PD", inpatientNo = "Z9001" },
            new { patientCode = "PB", patientName = "乙", orgCode = "PN", bedCode = "PB2", sex = 2, birthDate = "2000-01-01", inHospatilDate = "2026-01-01T08:00:00", patientStatus = 1 },
            new { patientCode = "PC", patientName = "丙", orgCode = "PN", sex = 2, patientStatus = 2, outHospatilDate = "2026-02-01T00:00:00" },
        });
    }

    [Fact]
    public async Task PatientsAreImportedFilteredSortedAndLoaded()
    {
        await Import();
        // Keyword P01 finds PA through its bed number. The four load flags ask the service to join
        // the org names, the bed and the doctor.
        var patient = (await api.Post("PatientInfo/Array", new { keyword = "P01", organizationLoad = true, inOrganizationLoad = true, bedInfoLoad = true, dutyDoctorLoad = true }))![0]!;
        // accountDate comes back with a space instead of the T it was sent with, and sex comes
        // back as a number.
        Assert.Equal(["PA", "丙病区", "丁病区", "P01", "钱医生", "2026-12-01 10:00:00", "1"],
            new[] { "patientCode", "orgName", "inOrgName", "bedNo", "dutyDoctorName", "accountDate", "sex" }.Select(f => patient[f]!.ToString()));
        // With no load flags the joined fields stay null.
        Assert.Null((await api.Post("PatientInfo/Array", new { patientCode = "PA" }))![0]!["orgName"]);

        // PA's birth date puts it at age 70 or more, while PB is younger.
        Assert.Equal(["PA"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", ageGreaterEqual = 70 })));
        // useBed true removes PC, which has no bed and no birth date, and leaves PB under the age
        // limit.
        Assert.Equal(["PB"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", ageLess = 70, useBed = true })));
        Assert.Equal(["PC"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", useBed = false, statusNotEqual = 1 })));
        // The lower bound is today plus 8 hours, which is 08:00. PA's 08:30 admission passes that
        // bound and is before tomorrow.
        Assert.Equal(["PA"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", inHospatilDateGreaterEqualToday = true, inHospatilDateGreaterEqualTodayAddHour = 8, inHospatilDateLessTomorrow = true })));
        // Adding 31 minutes to the hour offset moves the lower bound to 08:31, which is past PA's
        // 08:30 admission, so nothing matches.
        Assert.Empty((await api.Post("PatientInfo/Array", new { orgCode = "PN", inHospatilDateGreaterEqualToday = true, inHospatilDateGreaterEqualTodayAddHour = 8, inHospatilDateGreaterEqualTodayAddMinute = 31 }))!.AsArray());
        // PB's earlier admission gives at least 2 days and 48 hours. PA, admitted today, falls
        // under both limits, as the next query shows.
        Assert.Equal(["PB"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", inHospatilDaysGreaterEqual = 2, inHospatilHourGreaterEqual = 48 })));
        Assert.Equal(["PA"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", inHospatilDaysLess = 2, inHospatilHourLess = 48 })));
        // PA and PB have no discharge date, so they pass the "or null" branch. PC's discharge is
        // before the bound, so it drops out.
        Assert.Equal(["PA", "PB"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", outHospatilDateGreaterOrNull = "2026-03-01T00:00:00" })));
        // Both sort settings put PB first. PB's bed PB2 has the lower sort value (1 against 2),
        // and PB was also admitted earlier.
        Assert.Equal(["PB", "PA"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", patientStatuss = new[] { 1 }, sort = new { field = 0 } })));
        Assert.Equal(["PB", "PA"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", status = 1, sort = new { field = 1, desc = false } })));

        // Each bed reports its occupant. Order() sorts the joined strings, so response order does
        // not matter.
        Assert.Equal(["PB1:PA", "PB2:PB"], (await api.Post("BedInfo/Array", new { orgCode = "PN", patientExist = true }))!.AsArray().Select(b => $"{b!["bedCode"]}:{b["patientCode"]}").Order());
        // PM is only PA's inpatient org, not its orgCode, so hasPatient returns PN alone.
        Assert.Equal(["PN"], ApiFixture.Values(await api.Post("Organization/Array", new { orgCodes = new[] { "PN", "PM" }, hasPatient = true }), "orgCode"));
    }

    [Fact]
    public async Task PatientsAreEditedAndSoftDeleted()
    {
        await Import();
        // Fields are sent wrapped as {value}, and a null value clears birthDate. bedCode is not
        // sent and keeps PB2.
        var edited = await api.Post("PatientInfo/Edit?code=PB", new { patientName = new { value = "乙乙" }, sex = new { value = 1 }, birthDate = new { value = (string?)null } });
        Assert.Equal(["乙乙", "1", "PB2"], new[] { (string)edited!["patientName"]!, edited["sex"]!.ToString(), (string)edited["bedCode"]! });
        Assert.Null(edited["birthDate"]);
        // Refused returns the error messages for a request the service rejects. Here that is an
        // unknown patient code.
        Assert.Equal(["患者不存在"], await api.Refused("PatientInfo/Edit?code=NONE", new { patientName = new { value = "x" } }));

        // Delete returns the record with isDel set. The next two queries show PC can still be
        // found when asked for with isDel true.
        Assert.True((bool)(await api.Post("PatientInfo/Delete?code=PC"))!["isDel"]!);
        Assert.Equal(["PA", "PB"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", isDel = false })));
        Assert.Equal(["PC"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", isDel = true })));
    }

    [Fact]
    public async Task DeathsAreRecordedAndListed()
    {
        await Import();
        // The date parameter is today at 10:00, with the space URL-encoded as %20. Success returns
        // plain true.
        Assert.True((bool)(await api.Post($"PatientInfo/EditDie?code=PC&date={Today}%2010:00"))!);
        // An unknown code returns false instead of a refusal. A date that cannot be parsed is
        // refused with a message instead.
        Assert.False((bool)(await api.Post("PatientInfo/EditDie?code=NONE&date=2026-01-01"))!);
        Assert.Equal(["死亡日期格式不正确"], await api.Refused("PatientInfo/EditDie?code=PC&date=tomorrow"));

        Assert.Equal(["PC"], Codes(await api.Post("PatientInfo/Array", new { orgCode = "PN", dieDateGreaterEqualToday = true, dieDateLessTomorrow = true })));
        // The range runs from today 00:00:00 to 23:59:59, which covers PC's 10:00 death time.
        Assert.Equal(["PC"], Codes(await api.Post("PatientInfo/GetPatientDieInfo", new { orgCode = "PN", beginDate = $"{Today}T00:00:00", endDate = $"{Today}T23:59:59" })));
        // PC belongs to PN, so the same range gives nothing for PM.
        Assert.Empty((await api.Post("PatientInfo/GetPatientDieInfo", new { orgCode = "PM", beginDate = $"{Today}T00:00:00", endDate = $"{Today}T23:59:59" }))!.AsArray());
    }
}
