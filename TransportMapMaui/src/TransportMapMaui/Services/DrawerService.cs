/*
 * Renders SkiaSharp label bitmaps ("plates") for map stations and for pairs of stations joined by
 * transport lines. DrawStationsPlates collects each station's lines through GetStationsLabels and
 * draws one plate per station with GetStationPlateBitmap, keyed by station ID. DrawLinesPlates
 * groups pairs by pair ID through GetPairsLabels, shortens long line lists with CutLinePlatesName
 * and draws with GetPairPlateBitmap. It stores one plate per line-ID key and also writes each
 * pair's LabelName and minimum zoom. Each public call creates one SKPaint that every drawing step
 * mutates, so each step sets the color, style or text size it needs before drawing.
 */
namespace TransportMapMaui.Services;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TransportMapMaui.Extensions;
using TransportMapMaui.Models;
using SkiaSharp;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;

public class DrawerService : IDrawerService
{
    /// <summary>
    /// Display density truncated to a whole number, e.g. 2.625 becomes 2; it scales line plates on
    /// platforms other than iOS.
    /// </summary>
    protected readonly int density;

    public DrawerService()
    {
        density = (int)DeviceDisplay.MainDisplayInfo.Density;
    }

	public async Task<IReadOnlyDictionary<string, SKBitmap>> DrawStationsPlates(IReadOnlyDictionary<int, ITransportLine> lines,
	                                                                            IReadOnlyDictionary<long, ITransportStation> labeledStations)
	{
		var plates = new Dictionary<string, SKBitmap>();
		// Station plates use fixed pixel sizes, not density, with a smaller set on iOS.
		var borderRadius = 6;
		var plateHeight = 48;
		var platePaddings = 14;
		if (Microsoft.Maui.Controls.Device.RuntimePlatform.Equals("iOS"))
		{
			borderRadius = 2;
			plateHeight = 20;
			platePaddings = 4;
		}
		// Integer division gives a text size of 32 for the default height of 48, and 13 for the
		// iOS height of 20.
		var paint = new SKPaint
		{
			IsAntialias = true,
			TextSize = plateHeight * 2 / 3
		};
		var labelsByStations = GetStationsLabels(lines, labeledStations);
		foreach (var labeledStation in labeledStations.Values)
		{
			// GetStationsLabels leaves out stations with no matching line, so such stations get no
			// plate.
			if (labelsByStations.ContainsKey(labeledStation.ID))
			{
				// Badges go by type, then shorter names first, then alphabetically, so "7" comes
				// before "10" and "10" before "12".
				var platesList = labelsByStations[labeledStation.ID].OrderBy(l => l.TypeID)
				                                                    .ThenBy(l => l.Name.Length)
				                                                    .ThenBy(l => l.Name);
				var platesArray = platesList.ToArray();

				var bitmap = GetStationPlateBitmap(labeledStation, platesArray, paint, borderRadius, plateHeight,
				                                   platePaddings);
				plates.Add(labeledStation.ID.ToString(), bitmap);
			}
		}

		return plates;
	}

    /// <summary>
    /// Draws the line badges and the upper-cased station name on one bitmap. With one line they
    /// share a single row: a badge of 14+18+14 = 46 and a name of 14+150+14 = 178 give 46+178+2 =
    /// 226 by 48 pixels. With two or more lines, the badges fill the top row and the name the
    /// bottom row, and the width is the wider of the two rows. Alignment decides whether the
    /// content hugs the right or the left edge.
    /// </summary>
    protected SKBitmap GetStationPlateBitmap(ITransportStation labeledStation, ITransportLine[] labels,
                                             SKPaint paint, int borderRadius, int plateHeight, int platePaddings)
    {
        var alignment = labeledStation.GetLabelAlign();
        var linesTextsWidth = 0;
        foreach (var label in labels)
            linesTextsWidth += 2 * platePaddings + (int)Math.Ceiling(paint.MeasureText(label.Name));
        // Adds one pixel per gap between badges, matching the one-pixel step added after each
        // badge in the drawing loop.
        linesTextsWidth += labels.Count() - 1;
        var stationTextWidth = 2 * platePaddings + (int)Math.Ceiling(paint.MeasureText(labeledStation.Name.ToUpper()));
        var plateWidth = linesTextsWidth;
        var plateLayers = labels.Count() > 1 ? 2 : 1;
        if (plateLayers > 1)
            plateWidth = plateWidth > stationTextWidth ? plateWidth : stationTextWidth;
        else
            plateWidth += stationTextWidth;
        // Two extra pixels hold the one-pixel black border on each side.
        plateWidth += 2;

        var bitmap = new SKBitmap(plateWidth, plateLayers * plateHeight);
        var canvas = new SKCanvas(bitmap);

        paint.Style = SKPaintStyle.Fill;

        // Black rounded rectangles under both rows form the outline of the stepped two-row shape;
        // the wider row's rectangle is drawn alone, and the narrower row's rectangle is overlaid
        // on it.
        if (plateLayers > 1)
        {
            paint.Color = SKColors.Black;
            if (alignment == LabelAlign.Right)
            {
                // Lines wider than the name: the name-width rectangle spans both rows and the
                // wider top rectangle covers the badge row.
                if (linesTextsWidth > stationTextWidth)
                {
                    canvas.DrawRoundRect(plateWidth - stationTextWidth, 0, stationTextWidth,
                                         plateLayers * plateHeight - 1, borderRadius, borderRadius, paint);
                    canvas.DrawRoundRect(plateWidth - linesTextsWidth - 2, 0, linesTextsWidth + 2, plateHeight,
                                         borderRadius, borderRadius, paint);
                }
                else
                {
                    canvas.DrawRoundRect(plateWidth - linesTextsWidth - 2, 0, linesTextsWidth + 2,
                                         plateLayers * plateHeight - 1, borderRadius, borderRadius, paint);
                    canvas.DrawRoundRect(plateWidth - stationTextWidth, plateHeight - 1, stationTextWidth, plateHeight,
                                         borderRadius, borderRadius, paint);
                }
            }
            else
            {
                if (linesTextsWidth > stationTextWidth)
                {
                    canvas.DrawRoundRect(0, 0, stationTextWidth, plateLayers * plateHeight - 1, borderRadius, borderRadius,
                                         paint);
                    canvas.DrawRoundRect(0, 0, linesTextsWidth + 2, plateHeight, borderRadius, borderRadius, paint);
                }
                else
                {
                    canvas.DrawRoundRect(0, 0, linesTextsWidth + 2, plateLayers * plateHeight - 1, borderRadius,
                                         borderRadius, paint);
                    canvas.DrawRoundRect(0, plateHeight - 1, stationTextWidth, plateHeight, borderRadius, borderRadius,
                                         paint);
                }
            }

            // Fills the name row with white, inset by one pixel so the black outline stays visible
            // around the name.
            paint.Color = SKColors.White;
            if (alignment == LabelAlign.Right)
            {
                canvas.DrawRoundRect(plateWidth - stationTextWidth + 1, plateHeight, stationTextWidth - 2,
                                     plateHeight - 2, borderRadius, borderRadius, paint);
            }
            else
            {
                canvas.DrawRoundRect(1, plateHeight, stationTextWidth - 2, plateHeight - 2, borderRadius, borderRadius,
                                     paint);
            }
        }
        else
        {
            // Single row: a black rectangle with a white one inset by one pixel leaves a one-pixel
            // border.
            paint.Color = SKColors.Black;
            canvas.DrawRoundRect(0, 0, plateWidth, plateHeight, borderRadius, borderRadius, paint);
            paint.Color = SKColors.White;
            canvas.DrawRoundRect(1, 1, plateWidth - 2, plateHeight - 2, borderRadius, borderRadius, paint);
        }

        // Running x offset of the next badge; after the loop it equals the badges' total width,
        // which left-aligned single-row plates use to place the name.
        var width = 0;
        foreach (var item in labels)
        {
            var textWidth = (int)Math.Ceiling(paint.MeasureText(item.Name)) + 2 * platePaddings;
            paint.Color = SKColor.Parse("#" + item.Color);
            if (alignment == LabelAlign.Right)
            {
                // Right alignment starts the badges at plateWidth - linesTextsWidth, so they end
                // at the right edge and the name sits on their left.
                canvas.DrawRoundRect(-1 + width + (plateWidth - linesTextsWidth), 1, textWidth, plateHeight - 2,
                                     borderRadius, borderRadius, paint);
            }
            else
            {
                canvas.DrawRoundRect(1 + width, 1, textWidth, plateHeight - 2, borderRadius, borderRadius, paint);
            }

            // White is used for both the badge text and the one-pixel separator line.
            paint.Color = SKColors.White;
            if (alignment == LabelAlign.Right)
            {
                canvas.DrawText(item.Name, -1 + width + platePaddings + (plateWidth - linesTextsWidth),
                                plateHeight * 3 / 4, paint);
                canvas.DrawLine(-1 + width + (plateWidth - linesTextsWidth), 1,
                                -1 + width + (plateWidth - linesTextsWidth), plateHeight - 1, paint);
            }
            else
            {
                canvas.DrawText(item.Name, 1 + width + platePaddings, plateHeight * 3 / 4, paint);
                canvas.DrawLine(1 + width + textWidth + 1, 1, 1 + width + textWidth + 1, plateHeight - 1, paint);
            }

            // The extra 1 is the separator gap counted in linesTextsWidth.
            width += textWidth + 1;
        }

        // The name's baseline is three quarters of the row height, moved down by plateHeight - 1
        // when it is in the second row.
        paint.Color = SKColors.Black;
        if (alignment == LabelAlign.Right)
        {
            canvas.DrawText(labeledStation.Name.ToUpper(), (plateLayers > 1 ? plateWidth - stationTextWidth : 0) + platePaddings,
                            (plateLayers > 1 ? plateHeight - 1 : 0) + plateHeight * 3 / 4, paint);
        }
        else
        {
            canvas.DrawText(labeledStation.Name.ToUpper(), (plateLayers > 1 ? 0 : width) + platePaddings,
                            (plateLayers > 1 ? plateHeight - 1 : 0) + plateHeight * 3 / 4, paint);
        }

        return bitmap;
    }

	/// <summary>
	/// Maps station ID to the lines listed in its comma-separated LinesStarts. A null list, entries
	/// that are not integers, unknown line IDs and lines whose TypeID differs from the station's
	/// are skipped. An ID repeated in the list adds the line twice.
	/// </summary>
	protected IReadOnlyDictionary<long, List<ITransportLine>> GetStationsLabels(IReadOnlyDictionary<int, ITransportLine> lines, IReadOnlyDictionary<long, ITransportStation> labeledStations)
	{
		var result = new Dictionary<long, List<ITransportLine>>();
		foreach (var station in labeledStations.Values)
		{
			foreach (var item in station.LinesStarts?.Split(',') ?? Array.Empty<string>())
			{
				if (int.TryParse(item, out var lineId))
				{
					if (lines.TryGetValue(lineId, out var lineWithLabel))
					{
						if (lineWithLabel.TypeID.Equals(station.TypeID))
						{
							if (!result.ContainsKey(station.ID))
							{
								result.Add(station.ID, new List<ITransportLine>());
							}

							result[station.ID].Add(lineWithLabel);
						}
					}
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Line plates scale with density, except on iOS, where fixed sizes are used.
	/// </summary>
	public async Task<IReadOnlyDictionary<string, SKBitmap>> DrawLinesPlates(IReadOnlyDictionary<int, ITransportLine> lines,
	                                                                         IReadOnlyList<ITransportPairWithLine> pairs)
	{
		var plates = new Dictionary<string, SKBitmap>();
		var borderRadius = 2 * density;
		var plateHeight = 10 * density;
		var platePaddings = 3 * density;
		if (Microsoft.Maui.Controls.Device.RuntimePlatform.Equals("iOS"))
		{
			borderRadius = 2;
			plateHeight = 10;
			platePaddings = 3;
		}
		// GetPairPlateBitmap sets TextSize again for each plate, so this text size does not decide
		// the drawn size.
		var paint = new SKPaint
		{
			IsAntialias = true,
			TextSize = plateHeight * 2 / 3,
			Style = SKPaintStyle.Fill,
		};
		var labelsByPairs = GetPairsLabels(lines, pairs);
		var plateWidths = new Dictionary<string, double>();
		foreach (var labelByPair in labelsByPairs)
		{
			// Groups whose pairs have no known line get no plate.
			if (labelByPair.Value.Lines.Count != 0)
			{
				// A metro group with only one line is skipped; the check uses the transport type
				// of the group's first pair.
				if (labelByPair.Value.Pairs.Count > 0 &&
                    labelByPair.Value.Pairs[0].TransportType == TransportType.Metro &&
				    labelByPair.Value.Lines.Count == 1)
				{
                    continue;
                }
				var linesList = labelByPair.Value.Lines.Values.OrderBy(l => l.TypeOrder)
				                           .ThenBy(l => l.Name.Length)
				                           .ThenBy(l => l.Name);
				var linesArray = linesList.ToArray();
				// Groups made only of bus lines get no plate.
				if (linesArray.All(l => l.TransportType.Equals(TransportType.Bus)))
				{
					continue;
				}

				// LabelName is set before the reuse check, so pairs whose plate was drawn for an
				// earlier group still get the shared key.
				var pairLabel = labelByPair.Value.LineIDs;
				foreach (var pair in labelByPair.Value.Pairs)
				{
					pair.LabelName = pairLabel;
				}

				// A plate with this key already exists: reuse its stored width for the minimum
				// zoom and draw nothing new.
				if (plates.ContainsKey(pairLabel))
				{
					foreach (var pair in labelByPair.Value.Pairs)
					{
						if (plateWidths.TryGetValue(pairLabel, out var plateWidth))
						{
							pair.SetMinZoomForPlate(plateWidth, density);
						}
					}
					continue;
				}

				var (currentLinesList, linesNames) = CutLinePlatesName(linesArray);

                var (bitmap, width) = GetPairPlateBitmap(currentLinesList, linesNames, paint, borderRadius, plateHeight, platePaddings);
                foreach (var pair in labelByPair.Value.Pairs)
                {
					pair.SetMinZoomForPlate(width, density);
                }
				plateWidths.Add(pairLabel, width);
				plates.Add(pairLabel, bitmap);
			}
		}

		return plates;
	}

	/// <summary>
	/// For more than two lines with no metro among them, keeps only the first and last line and
	/// returns the two texts to show. These are the full names, or the start of the first name and
	/// the end of the last one when both contain " - ". For example, "1 - 3" and "8 - 12" become
	/// "1" and "12". Otherwise the list comes back unchanged with no names, and the plate shows the
	/// lines' own names.
	/// </summary>
	private (ITransportLine[] linesList, List<string> linesNames) CutLinePlatesName(ITransportLine[] lineList)
	{
		var linesNames = new List<string>();
        if (lineList.Count() > 2)
        {
            if (lineList.All(l => !l.TransportType.Equals(TransportType.Metro)))
            {
                if (!(lineList[0].Name.Contains(" - ") && lineList[lineList.Count() - 1].Name.Contains(" - ")))
	            {
	                linesNames.Add(lineList[0].Name);
	                linesNames.Add(lineList[lineList.Count() - 1].Name);
	            }
	            else
	            {
	                // Only the first and last iterations act, so the middle names are never split.
	                for (int i = 0; i < lineList.Count(); ++i)
	                {
	                    var nameParts = lineList[i].Name.Split(new string[] { " - " }, StringSplitOptions.None).ToList();
	                    if (i == 0)
	                    {
	                        linesNames.Add(nameParts.First());
	                    }

	                    if (i == lineList.Count() - 1)
	                    {
	                        linesNames.Add(nameParts.Last());
	                        break;
                        }
	                }
	            }
	            lineList = new ITransportLine[] { lineList.First(), lineList.Last() };
	        }
		}

		return (lineList, linesNames);
	}

	/// <summary>
	/// Draws a line-plate bitmap as coloured segments, one per line, and returns it with its width
	/// in pixels.
	/// </summary>
	protected (SKBitmap bitmap, int width) GetPairPlateBitmap(ITransportLine[] lineList, List<string> linesNames,
	                                                          SKPaint paint, int borderRadius, int plateHeight,
	                                                          int platePaddings)
	{
		// Metro plates are one and a half times larger: a plate height of 10 gives 15, with text
		// size (int)(15*0.8) = 12.
		var kef = lineList.Any(x => x.TransportType.Equals(TransportType.Metro)) ? 1.5f : 1f;
        var height = kef * plateHeight;
        var paddings = kef * platePaddings;
        paint.TextSize = (int)(height*0.8);
		var plateWidth = 0;
		// Names from CutLinePlatesName take the place of the lines' own names, one per remaining
		// line.
		if (linesNames.Any())
		{
			foreach (var item in linesNames)
				plateWidth += (int)Math.Ceiling(paint.MeasureText(item)) + (int)(2 * paddings);
		}
		else
		{
			foreach (var item in lineList)
				plateWidth += (int)Math.Ceiling(paint.MeasureText(item.Name)) + (int)(2 * paddings);
		}
		var bitmap = new SKBitmap(plateWidth, (int)height);
		var canvas = new SKCanvas(bitmap);
		// The whole plate is first filled with the last line's color. Only lines of a different
		// color then get their own segment.
		var currentColor = lineList.Last().Color;
		paint.Color = SKColor.Parse("#" + currentColor);
		canvas.DrawRoundRect(0, 0, plateWidth, height, borderRadius, borderRadius, paint);
		double width = paddings;
		for (int i = 0; i < lineList.Count(); i++)
		{
			double textWidth;
			if (linesNames.Any())
			{
				textWidth = Math.Ceiling(paint.MeasureText(linesNames[i]));
			}
			else
			{
				textWidth = Math.Ceiling(paint.MeasureText(lineList[i].Name));
			}

			// currentColor is never reassigned, so each line is compared with the last line's
			// color, not with its neighbour's.
			if (!lineList[i].Color.Equals(currentColor))
			{
				paint.Color = SKColor.Parse("#" + lineList[i].Color);
                // Only the first segment is rounded, on the plate's left edge; later segments are
                // square so they join without gaps.
                if (i == 0)
                {
	                // With more than two lines, the first segment reaches borderRadius further, so
	                // its rounded right corners fall inside the next segment's area.
	                if (lineList.Count() > 2)
	                {
	                    canvas.DrawRoundRect((float)width - paddings, 0, (float)(paddings + textWidth + paddings + borderRadius),
	                                         height, borderRadius, borderRadius, paint);
	                }
	                else
	                {
	                    canvas.DrawRoundRect((float)width - paddings, 0, (float)(paddings + textWidth + paddings),
	                                         height, borderRadius, borderRadius, paint);
                    }
                }
                else
                {
                    canvas.DrawRect((float)width - paddings, 0, (float)(paddings + textWidth + paddings), height, paint);
                }
			}
			// The text takes the color computed from its line color so it stays readable on that
			// background.
			paint.Color = SKColor.Parse(GetCounterColor(lineList[i].Color));
            canvas.DrawText(linesNames.Any() ? linesNames[i] : lineList[i].Name, (float)width, height * 0.78f, paint);
			// Advances past the text and both paddings; the first text starts at one padding from
			// the left edge.
			width += textWidth + 2 * paddings;
		}

		return (bitmap, plateWidth);
	}

	/// <summary>
	/// Groups pairs that have the show-label flag set by pair ID. A pair joins its group even when
	/// its line ID is unknown, so a group can have pairs but no lines.
	/// </summary>
	public virtual IReadOnlyDictionary<int, LabelParameters> GetPairsLabels(IReadOnlyDictionary<int, ITransportLine> lines,
	                                                                              IReadOnlyList<ITransportPairWithLine> pairs)
	{
		var result = new Dictionary<int, LabelParameters>();
		foreach (var pair in pairs)
		{
			if (pair.IsNeedToShowLabel == true)
			{
				if (!result.ContainsKey(pair.ID))
				{
					result.Add(pair.ID, new LabelParameters());
				}

				result[pair.ID].Pairs.Add(pair);
				if (lines.TryGetValue(pair.LineID, out var newLine))
				{
					// Keyed by line ID, so pairs in one group that share a line add it only once.
					result[pair.ID].Lines[newLine.ID] = newLine;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Converts a hex string to a MAUI Color, takes its counter color and returns it as hex for
	/// SKColor.Parse.
	/// </summary>
	protected string GetCounterColor(string hex)
	{
		return GetCounterColor(Microsoft.Maui.Graphics.Color.FromArgb(hex)).ToHex();
	}

	protected Microsoft.Maui.Graphics.Color GetCounterColor(Microsoft.Maui.Graphics.Color c)
	{
		// The plate's text takes the badges' rule, so a line's plate and badge agree.
		return c.ToCounterColor();
	}
}

public class LabelParameters
{
	/// <summary>
	/// Plate key built from the hex line IDs in insertion order, joined by "_". For example, lines
	/// 10 and 255 give "A_FF". Pairs whose line sets produce the same string share one bitmap and
	/// one minimum zoom.
	/// </summary>
	public string LineIDs => string.Join("_", Lines.Keys.Select(id => $"{id:X}"));
	/// <summary>
	/// Lines of the group, one entry per line ID; insertion order feeds LineIDs.
	/// </summary>
	public readonly Dictionary<int, ITransportLine> Lines = new Dictionary<int, ITransportLine>();
	/// <summary>
	/// Every labelled pair in the group; all of them receive the same LabelName and plate width.
	/// </summary>
	public readonly List<ITransportPairWithLine> Pairs = new List<ITransportPairWithLine>();

}
