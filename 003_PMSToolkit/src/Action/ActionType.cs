/*
 * Names the toolkit's actions, from document submission and adjuster responses to provider and
 * facility updates.
 */
using System;
using PMSToolkit;
using PMSToolkit.ToolkitError;
using PMSToolkit.Mapper;

namespace PMSToolkit.Action
{
    enum ActionType { SubmitDocument, GetAdjusterResponse, GetActivityList, GetDataExtract, GetInsurerList, GetFacilityInfo, SendAdjusterResponseAck, UpdateProvider, UpdateFacility, AddProvider, SubmitAACN }

}
