/*
 * Static helpers for a 2D scene: GDI+ image scaling and grayscale conversion, polygon and circle
 * geometry, overlap tests between series, an elastic collision response, and integer and hex
 * conversion. HasPolygonOverlap and HasCircleOverlap first run a cheap centroid-distance test
 * against every other series except one index, then call FindPolygonIntersection or
 * FindLineCircleIntersection. Both finders fall back on IsPointInPolygon. The finders fill a
 * ViewState with a contact point, the two series indices and, when an edge crossing was found,
 * that edge. ResolveCollision reads such a ViewState and rewrites series velocities. Every method
 * is static and the class has no fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;

public sealed class Base64Codec
{
	/// <summary>
	/// Returns a new bitmap whose size is the source size times scale, redrawn with high-quality
	/// bicubic interpolation. The source image is left as it is.
	/// </summary>
	public static Image ScaleImage(Image image, float scale)
	{
		int sourceWidth = image.Width;
		int sourceHeight = image.Height;
		int sourceX = 0;
		int sourceY = 0;
		int destX = 0;
		int destY = 0;
		// Math.Round rounds halves to even. A 200x100 image at scale 0.5 becomes 100x50, and a
		// width of 5 at 0.5 gives 2.5, which rounds to 2.
		int destWidth = (int)Math.Round((double)((float)sourceWidth * scale));
		int destHeight = (int)Math.Round((double)((float)sourceHeight * scale));
		Bitmap bitmap = new Bitmap(destWidth, destHeight);
		// Copies the source DPI so the scaled bitmap keeps the same resolution metadata.
		bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
		Graphics canvas = null;
		// Any exception while drawing is swallowed, and the bitmap is still returned even if
		// nothing was drawn on it.
		try
		{
			canvas = Graphics.FromImage(bitmap);
			canvas.InterpolationMode = InterpolationMode.HighQualityBicubic;
			canvas.CompositingQuality = CompositingQuality.HighQuality;
			canvas.SmoothingMode = SmoothingMode.HighQuality;
			canvas.DrawImage(image, new System.Drawing.Rectangle(destX, destY, destWidth, destHeight), new System.Drawing.Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), GraphicsUnit.Pixel);
		}
		catch
		{
		}
		finally
		{
			// The Graphics is disposed on every path. The returned bitmap is not disposed here;
			// the caller owns it.
			Graphics graphics = canvas;
			if (graphics != null)
			{
				graphics.Dispose();
			}
		}
		return bitmap;
	}
	/// <summary>
	/// Draws the source into a new bitmap of the same size through a colour matrix. R, G and B each
	/// become the same weighted luminance, and alpha passes through unchanged.
	/// </summary>
	public static Bitmap ToGrayscale(Bitmap source)
	{
		Bitmap result = new Bitmap(source.Width, source.Height);
		Graphics graphics = Graphics.FromImage(result);
		// Rows are the input channels, columns the output channels. Each output colour is 0.3R +
		// 0.59G + 0.11B, so pure red (255,0,0) maps to about 76.5 in all three channels.
		float[][] matrixRows = new float[][]
		{
			new float[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
			new float[] { 0.59f, 0.59f, 0.59f, 0f, 0f },
			new float[] { 0.11f, 0.11f, 0.11f, 0f, 0f },
			new float[] { 0f, 0f, 0f, 1f, 0f },
			new float[] { 0f, 0f, 0f, 0f, 1f }
		};
		ColorMatrix colorMatrix = new ColorMatrix(matrixRows);
		ImageAttributes attributes = new ImageAttributes();
		attributes.SetColorMatrix(colorMatrix);
		try
		{
			graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
		}
		finally
		{
			// Both the Graphics and the ImageAttributes are released even if DrawImage throws.
			graphics.Dispose();
			attributes.Dispose();
		}
		return result;
	}
	/// <summary>
	/// Even-odd ray test: it counts the edges that straddle the point's X and whose line lies above
	/// the point in Y. An odd count means inside. Example: square (0,0),(10,0),(10,10),(0,10) with
	/// point (5,5). Only the top edge counts, so the result is true.
	/// </summary>
	public static bool IsPointInPolygon(PointD point, PointD[] polygon)
	{
		int count = polygon.Length;
		// Fewer than three vertices cannot enclose an area, so the answer is false.
		if (count < 3)
		{
			return false;
		}
		// Starting from the last vertex makes the first pass test the closing edge from the last
		// vertex to the first.
		PointD previous = new PointD(polygon[polygon.Length - 1].X, polygon[polygon.Length - 1].Y);
		bool inside = false;
		for (int i = 0; i < count; i++)
		{
			PointD current = new PointD(polygon[i].X, polygon[i].Y);
			PointD left;
			PointD right;
			// Orders the endpoints by X so that right.X - left.X is positive for any edge that
			// straddles the point. The product comparison below then stays the right way round
			// without a division.
			if (current.X > previous.X)
			{
				left = previous;
				right = current;
			}
			else
			{
				left = current;
				right = previous;
			}
			// The first part is true only when point.X lies between the two endpoints' X values,
			// half-open so a vertex is not counted twice. Vertical edges never pass it. The second
			// part is the cross-product form of point.Y being below the edge's line at point.X.
			if (current.X < point.X == point.X <= previous.X && (point.Y - left.Y) * (right.X - left.X) < (right.Y - left.Y) * (point.X - left.X))
			{
				inside = !inside;
			}
			previous = current;
		}
		return inside;
	}
	/// <summary>
	/// Checks each edge of the first polygon against every edge of the second. It succeeds on the
	/// first edge of the first polygon that is crossed twice, or crossed once after all edges of
	/// the second were scanned. Otherwise it falls back on vertex containment in either direction.
	/// </summary>
	public static bool FindPolygonIntersection(Series first, Series second, ref ViewState state)
	{
		PointCluster firstCluster = first.GetSource() as PointCluster;
		PointCluster secondCluster = second.GetSource() as PointCluster;
		int firstCount = firstCluster.PointCount();
		int secondCount = secondCluster.PointCount();
		for (int i = 0; i < firstCount; i++)
		{
			double x1;
			double x2;
			double y1;
			double y2;
			// The last index wraps to vertex 0 so the closing edge is tested too.
			if (i < firstCount - 1)
			{
				x1 = firstCluster.GetPoint(i).X;
				x2 = firstCluster.GetPoint(i + 1).X;
				y1 = firstCluster.GetPoint(i).Y;
				y2 = firstCluster.GetPoint(i + 1).Y;
			}
			else
			{
				x1 = firstCluster.GetPoint(firstCount - 1).X;
				x2 = firstCluster.GetPoint(0).X;
				y1 = firstCluster.GetPoint(firstCount - 1).Y;
				y2 = firstCluster.GetPoint(0).Y;
			}
			CommandPair edge = new CommandPair(new PointD(x1, y1), new PointD(x2, y2));
			// Equal X values with different Y give an infinite slope, which marks the edge as
			// vertical.
			double slope = ((y2 - y1) / (x2 - x1));
			double intercept = -x1 * slope + y1;
			bool isVertical = double.IsInfinity(slope);
			// The hit count restarts for each edge of the first polygon, so two hits must fall on
			// the same edge.
			int hits = 0;
			PointD firstHit = PointD.Empty();
			PointD secondHit = PointD.Empty();
			for (int j = 0; j < secondCount; j++)
			{
				double x3;
				double x4;
				double y3;
				double y4;
				if (j < secondCount - 1)
				{
					x3 = secondCluster.GetPoint(j).X;
					x4 = secondCluster.GetPoint(j + 1).X;
					y3 = secondCluster.GetPoint(j).Y;
					y4 = secondCluster.GetPoint(j + 1).Y;
				}
				else
				{
					x3 = secondCluster.GetPoint(secondCount - 1).X;
					x4 = secondCluster.GetPoint(0).X;
					y3 = secondCluster.GetPoint(secondCount - 1).Y;
					y4 = secondCluster.GetPoint(0).Y;
				}
				double otherSlope = ((y4 - y3) / (x4 - x3));
				double otherIntercept = -x3 * otherSlope + y3;
				bool otherIsVertical = double.IsInfinity(otherSlope);
				// Two vertical lines are skipped entirely. When only one is vertical, its X is
				// plugged into the other line's equation.
				if (!isVertical || !otherIsVertical)
				{
					double hitX;
					double hitY;
					if (isVertical)
					{
						hitX = x1;
						hitY = otherSlope * hitX + otherIntercept;
					}
					else if (otherIsVertical)
					{
						hitX = x3;
						hitY = slope * hitX + intercept;
					}
					else
					{
						// Solving slope*x + intercept = otherSlope*x + otherIntercept gives the
						// crossing X of the two infinite lines.
						hitX = (otherIntercept - intercept) / (slope - otherSlope);
						hitY = slope * hitX + intercept;
					}
					// The crossing of the infinite lines counts only if it falls within the
					// bounding ranges of both segments.
					bool withinEdgeX = (hitX >= x1 && hitX <= x2) || (hitX >= x2 && hitX <= x1);
					bool withinEdgeY = (hitY >= y1 && hitY <= y2) || (hitY >= y2 && hitY <= y1);
					bool withinOtherX = (hitX >= x3 && hitX <= x4) || (hitX >= x4 && hitX <= x3);
					bool withinOtherY = (hitY >= y3 && hitY <= y4) || (hitY >= y4 && hitY <= y3);
					if (withinEdgeX && withinEdgeY && withinOtherX && withinOtherY)
					{
						hits++;
						if (hits == 1)
						{
							firstHit = new PointD(hitX, hitY);
						}
						else if (hits == 2)
						{
							secondHit = new PointD(hitX, hitY);
						}
						// With two crossings on this edge, the contact point is their midpoint and
						// the edge is stored with IsEnabled set.
						if (hits == 2)
						{
							state = new ViewState();
							state.ContactPoint = new PointD((firstHit.X + secondHit.X) / 2.0, (firstHit.Y + secondHit.Y) / 2.0);
							state.Edge = edge;
							state.FirstIndex = first.GetIndex();
							state.SecondIndex = second.GetIndex();
							state.IsEnabled = true;
							return true;
						}
					}
				}
			}
			// With a single crossing, the contact point snaps to whichever of edge.Left or
			// edge.Right is closer to that crossing.
			if (hits == 1)
			{
				state = new ViewState();
				double leftDistance = DistanceBetweenPoints(edge.Left, firstHit);
				double rightDistance = DistanceBetweenPoints(edge.Right, firstHit);
				if (leftDistance < rightDistance)
				{
					state.ContactPoint = edge.Left;
				}
				else
				{
					state.ContactPoint = edge.Right;
				}
				state.Edge = edge;
				state.FirstIndex = first.GetIndex();
				state.SecondIndex = second.GetIndex();
				state.IsEnabled = true;
				return true;
			}
		}
		// No edge crossings were found, so the code tests whether one polygon holds a vertex of
		// the other.
		PointD[] firstPoints = new PointD[firstCount];
		PointD[] secondPoints = new PointD[secondCount];
		for (int k = 0; k < firstCount; k++)
		{
			firstPoints[k] = firstCluster.GetPoint(k);
		}
		for (int l = 0; l < secondCount; l++)
		{
			secondPoints[l] = secondCluster.GetPoint(l);
		}
		for (int m = 0; m < firstCount; m++)
		{
			if (IsPointInPolygon(firstPoints[m], secondPoints))
			{
				state = new ViewState();
				// A containment result leaves Edge unset and does not set IsEnabled.
				state.ContactPoint = firstPoints[m];
				state.FirstIndex = first.GetIndex();
				state.SecondIndex = second.GetIndex();
				return true;
			}
		}
		for (int n = 0; n < secondCount; n++)
		{
			if (IsPointInPolygon(secondPoints[n], firstPoints))
			{
				state = new ViewState();
				state.ContactPoint = secondPoints[n];
				state.FirstIndex = first.GetIndex();
				state.SecondIndex = second.GetIndex();
				return true;
			}
		}
		// On false, the caller's state is not assigned.
		return false;
	}
	/// <summary>
	/// Returns true as soon as the polygon series overlaps any entry of others, except the one at
	/// skipIndex.
	/// </summary>
	public static bool HasPolygonOverlap(Series series, List<Series> others, int skipIndex)
	{
		PointCluster cluster = series.GetSource() as PointCluster;
		PointD center = cluster.ComputeCentroid();
		for (int i = 0; i < others.Count; i++)
		{
			if (i != skipIndex)
			{
				Series other = others[i];
				PointCluster otherCluster = other.GetSource() as PointCluster;
				if (otherCluster != null)
				{
					PointD otherCenter = otherCluster.ComputeCentroid();
					// Broad phase: pairs whose centroids are farther apart than the two max radii
					// plus a 30-unit margin are skipped without the exact test.
					if (!(DistanceBetweenPoints(center, otherCenter) > cluster.GetMaxRadius() + otherCluster.GetMaxRadius() + 30.0))
					{
						ViewState state = null;
						if (FindPolygonIntersection(series, other, ref state))
						{
							return true;
						}
					}
				}
				else
				{
					// A source that is not a PointCluster is read as a BoxShape. Its center is
					// truncated to whole units for the distance test only.
					BoxShape box = other.GetSource() as BoxShape;
					PointD boxCenter = new PointD((double)((int)box.GetCenter().X), (double)((int)box.GetCenter().Y));
					if (box != null && !(DistanceBetweenPoints(center, boxCenter) > box.GetRadiusX() + cluster.GetMaxRadius() + 30.0))
					{
						ViewState state2 = null;
						if (FindLineCircleIntersection(series, other, ref state2))
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}
	/// <summary>
	/// Intersects each polygon edge's line with a circle of radius GetRadiusX. It succeeds on an
	/// edge whose two roots both lie on the segment, then on a vertex inside the ellipse, then on
	/// the circle center lying inside the polygon.
	/// </summary>
	public static bool FindLineCircleIntersection(Series polygonSeries, Series circleSeries, ref ViewState state)
	{
		PointCluster cluster = polygonSeries.GetSource() as PointCluster;
		BoxShape circle = circleSeries.GetSource() as BoxShape;
		double centerX = circle.GetCenter().X;
		double centerY = circle.GetCenter().Y;
		double radius = circle.GetRadiusX();
		// Unlike FindPolygonIntersection, single hits are collected across all edges, up to two.
		// They are used only in the vertex-inside case.
		int hits = 0;
		PointD firstHit = PointD.Empty();
		PointD secondHit = PointD.Empty();
		for (int i = 0; i < cluster.PointCount(); i++)
		{
			double x1;
			double y1;
			double x2;
			double y2;
			PointD start;
			PointD end;
			if (i < cluster.PointCount() - 1)
			{
				x1 = cluster.Points[i].X;
				y1 = cluster.Points[i].Y;
				x2 = cluster.Points[i + 1].X;
				y2 = cluster.Points[i + 1].Y;
				start = cluster.Points[i];
				end = cluster.Points[i + 1];
			}
			else
			{
				x1 = cluster.Points[cluster.PointCount() - 1].X;
				y1 = cluster.Points[cluster.PointCount() - 1].Y;
				x2 = cluster.Points[0].X;
				y2 = cluster.Points[0].Y;
				start = cluster.Points[cluster.PointCount() - 1];
				end = cluster.Points[0];
			}
			double slope = (y2 - y1) / (x2 - x1);
			double hitX1;
			double hitX2;
			double hitY1;
			double hitY2;
			if (!double.IsInfinity(slope))
			{
				// The line is y = slope*x + (y1 - slope*x1). Shifting it by centerY and
				// substituting into (x-cx)^2 + (y-cy)^2 = r^2 gives a*x^2 + b*x + c = 0 with the
				// a, b and c below.
				double offset = -slope * x1 + y1 - centerY;
				double a = 1.0 + slope * slope;
				double b = -2.0 * (centerX - slope * offset);
				double c = centerX * centerX + offset * offset - radius * radius;
				// A negative discriminant means the edge's line misses the circle, so the edge is
				// skipped.
				double discriminant = b * b - 4.0 * a * c;
				if (discriminant < 0.0)
				{
					continue;
				}
				double root = Math.Sqrt(discriminant);
				hitX1 = (-b + root) / (2.0 * a);
				hitX2 = (-b - root) / (2.0 * a);
				hitY1 = slope * (hitX1 - x1) + y1;
				hitY2 = slope * (hitX2 - x1) + y1;
			}
			else
			{
				// For a vertical edge, X is fixed. The equation becomes y^2 - 2*cy*y + cy^2 + dx^2
				// - r^2 = 0, solved with the quadratic formula where a is 1.
				hitX1 = x1;
				hitX2 = x1;
				double dxSquared = (hitX1 - centerX) * (hitX1 - centerX);
				double c = centerY * centerY + dxSquared - radius * radius;
				double discriminant = 4.0 * centerY * centerY - 4.0 * c;
				if (discriminant < 0.0)
				{
					continue;
				}
				double root = Math.Sqrt(discriminant);
				hitY1 = (2.0 * centerY + root) / 2.0;
				hitY2 = (2.0 * centerY - root) / 2.0;
			}
			bool firstOnEdge = ((hitX1 >= x1 && hitX1 <= x2) || (hitX1 >= x2 && hitX1 <= x1)) && ((hitY1 >= y1 && hitY1 <= y2) || (hitY1 >= y2 && hitY1 <= y1));
			bool secondOnEdge = ((hitX2 >= x1 && hitX2 <= x2) || (hitX2 >= x2 && hitX2 <= x1)) && ((hitY2 >= y1 && hitY2 <= y2) || (hitY2 >= y2 && hitY2 <= y1));
			// Example: center (0,0), radius 5, edge (-10,3) to (10,3). Here a=1, b=0, c=-16 and
			// the discriminant is 64, giving roots x=±4. Both lie on the edge, so the contact
			// point is (0,3).
			if (firstOnEdge && secondOnEdge)
			{
				state = new ViewState();
				state.ContactPoint = new PointD((hitX1 + hitX2) / 2.0, (hitY1 + hitY2) / 2.0);
				state.Edge = new CommandPair(start, end);
				state.FirstIndex = polygonSeries.GetIndex();
				state.SecondIndex = circleSeries.GetIndex();
				state.IsEnabled = true;
				return true;
			}
			if (hits == 0)
			{
				if (firstOnEdge)
				{
					hits++;
					firstHit = new PointD(hitX1, hitY1);
				}
				else if (secondOnEdge)
				{
					hits++;
					firstHit = new PointD(hitX2, hitY2);
				}
			}
			else if (hits == 1)
			{
				if (firstOnEdge)
				{
					hits++;
					secondHit = new PointD(hitX1, hitY1);
				}
				else if (secondOnEdge)
				{
					hits++;
					secondHit = new PointD(hitX2, hitY2);
				}
			}
		}
		// Uses the normalized ellipse test with GetRadiusX and GetRadiusY. A vertex on or inside
		// the ellipse has a value of at most 1.
		for (int j = 0; j < cluster.PointCount(); j++)
		{
			PointD corner = cluster.GetPoint(j);
			double normalizedX = (corner.X - circle.GetCenter().X) / circle.GetRadiusX();
			double normalizedY = (corner.Y - circle.GetCenter().Y) / circle.GetRadiusY();
			double distanceSquared = normalizedX * normalizedX + normalizedY * normalizedY;
			if (distanceSquared <= 1.0)
			{
				state = new ViewState();
				// With two recorded hits, the contact point is halfway between the vertex and the
				// nearer hit. Otherwise it is the vertex itself. Edge and IsEnabled are not set
				// here.
				if (hits == 2)
				{
					double firstDistance = DistanceBetweenPoints(corner, firstHit);
					double secondDistance = DistanceBetweenPoints(corner, secondHit);
					if (firstDistance < secondDistance)
					{
						state.ContactPoint = new PointD((corner.X + firstHit.X) / 2.0, (corner.Y + firstHit.Y) / 2.0);
					}
					else
					{
						state.ContactPoint = new PointD((corner.X + secondHit.X) / 2.0, (corner.Y + secondHit.Y) / 2.0);
					}
				}
				else
				{
					state.ContactPoint = corner;
				}
				state.FirstIndex = polygonSeries.GetIndex();
				state.SecondIndex = circleSeries.GetIndex();
				return true;
			}
		}
		PointD[] points = new PointD[cluster.PointCount()];
		for (int k = 0; k < cluster.PointCount(); k++)
		{
			points[k] = cluster.GetPoint(k);
		}
		// The containment test does not depend on l, so when it holds on the first pass the
		// contact point is the first vertex.
		for (int l = 0; l < cluster.PointCount(); l++)
		{
			if (IsPointInPolygon(circle.GetCenter(), points))
			{
				state = new ViewState();
				state.ContactPoint = points[l];
				state.FirstIndex = polygonSeries.GetIndex();
				state.SecondIndex = circleSeries.GetIndex();
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Circle-versus-circle overlaps use only the centers and GetRadiusX. Circle-versus-polygon
	/// pairs go through the 30-unit broad phase and then FindLineCircleIntersection.
	/// </summary>
	public static bool HasCircleOverlap(Series series, List<Series> others, int skipIndex)
	{
		BoxShape box = series.GetSource() as BoxShape;
		PointD center = box.GetCenter();
		for (int i = 0; i < others.Count; i++)
		{
			if (i != skipIndex)
			{
				Series other = others[i];
				BoxShape otherBox = other.GetSource() as BoxShape;
				if (otherBox != null)
				{
					double distance = DistanceBetweenPoints(box.GetCenter(), otherBox.GetCenter());
					// Circles that just touch, with distance equal to the sum of the radii, count
					// as overlapping.
					if (distance <= box.GetRadiusX() + otherBox.GetRadiusX())
					{
						return true;
					}
				}
				else
				{
					PointCluster cluster = other.GetSource() as PointCluster;
					if (cluster != null)
					{
						PointD clusterCenter = cluster.ComputeCentroid();
						if (box != null && !(DistanceBetweenPoints(center, clusterCenter) > box.GetRadiusX() + cluster.GetMaxRadius() + 30.0))
						{
							ViewState state = null;
							// The arguments are swapped because FindLineCircleIntersection expects
							// the polygon series first.
							if (FindLineCircleIntersection(other, series, ref state))
							{
								return true;
							}
						}
					}
				}
			}
		}
		return false;
	}
	/// <summary>
	/// Returns the plain average of the vertices, not the area centroid. Example: (0,0),(4,0),(4,2)
	/// gives (8/3, 2/3). An empty array throws on points[0].
	/// </summary>
	public static PointF ComputeCentroid(PointF[] points)
	{
		float sumX = points[0].X;
		float sumY = points[0].Y;
		for (int i = 1; i < points.Length; i++)
		{
			sumX += points[i].X;
			sumY += points[i].Y;
		}
		PointF result = new PointF(sumX / (float)points.Length, sumY / (float)points.Length);
		return result;
	}
	/// <summary>
	/// Euclidean distance in single precision. For example, (0,0) to (3,4) gives 5.
	/// </summary>
	public static float DistanceBetweenPointFs(PointF first, PointF second)
	{
		float x1 = first.X;
		float y1 = first.Y;
		float x2 = second.X;
		float y2 = second.Y;
		float result = (float)Math.Sqrt((double)((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)));
		return result;
	}
	public static double DistanceBetweenPoints(PointD first, PointD second)
	{
		double x1 = first.X;
		double y1 = first.Y;
		double x2 = second.X;
		double y2 = second.Y;
		// The result passes through float, so the returned double carries only single precision.
		float result = (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
		return result;
	}
	/// <summary>
	/// Sums the consecutive edges plus the closing edge. A square of side 10 gives 40 and a single
	/// point gives 0.
	/// </summary>
	public static double PolygonPerimeter(List<PointD> points)
	{
		double total = 0.0;
		int count = points.Count;
		double length;
		for (int i = 0; i < count - 1; i++)
		{
			length = DistanceBetweenPoints(points[i], points[i + 1]);
			total += length;
		}
		length = DistanceBetweenPoints(points[count - 1], points[0]);
		total += length;
		return total;
	}
	/// <summary>
	/// Shoelace formula in the (xi + xj)(yi - yj) form, where next runs one ahead of i and wraps to
	/// 0. The absolute value makes winding order irrelevant. The square (0,0),(10,0),(10,10),(0,10)
	/// sums to -200, giving an area of 100.
	/// </summary>
	public static double PolygonArea(List<PointD> points)
	{
		double sum = 0.0;
		int next = 0;
		int count = points.Count;
		for (int i = 0; i < count; i++)
		{
			next++;
			if (next == count)
			{
				next = 0;
			}
			sum += (points[i].X + points[next].X) * (points[i].Y - points[next].Y);
		}
		return Math.Abs(sum / 2.0);
	}
	/// <summary>
	/// Treats the contact as a 1D elastic collision along a normal angle. It splits each velocity
	/// into normal and tangent parts, exchanges the normal parts by mass, keeps the tangents, and
	/// writes the velocities back.
	/// </summary>
	public static void ResolveCollision(Series first, Series second, ViewState contact)
	{
		PointD firstCenter = first.ComputeAveragePoint();
		PointD secondCenter = second.ComputeAveragePoint();
		double dx = firstCenter.X - secondCenter.X;
		double dy = firstCenter.Y - secondCenter.Y;
		// Without a contact, the normal points from the second body's average point toward the
		// first's. With a contact, it points from the contact point toward the first body.
		double angle = Math.Atan2(dy, dx);
		if (contact != null)
		{
			dx = firstCenter.X - contact.ContactPoint.X;
			dy = firstCenter.Y - contact.ContactPoint.Y;
			angle = Math.Atan2(dy, dx);
		}
		double firstSpeed = Math.Sqrt(first.GetVelocityX() * first.GetVelocityX() + first.GetVelocityY() * first.GetVelocityY());
		double secondSpeed = Math.Sqrt(second.GetVelocityX() * second.GetVelocityX() + second.GetVelocityY() * second.GetVelocityY());
		double firstDirection = Math.Atan2(first.GetVelocityY(), first.GetVelocityX());
		double secondDirection = Math.Atan2(second.GetVelocityY(), second.GetVelocityX());
		// Rotating each velocity by -angle gives its normal (cos) and tangent (sin) components.
		double firstNormal = firstSpeed * Math.Cos(firstDirection - angle);
		double firstTangent = firstSpeed * Math.Sin(firstDirection - angle);
		double secondNormal = secondSpeed * Math.Cos(secondDirection - angle);
		double secondTangent = secondSpeed * Math.Sin(secondDirection - angle);
		double firstMass = first.GetMass();
		double secondMass = second.GetMass();
		// When exactly one body is fixed, that body is immovable: its mass counts as 1 against 0,
		// the limit of an infinite mass, so the other body's normal speed becomes twice the fixed
		// body's minus its own. Only the other body's velocity is written below. When neither is
		// fixed, both keep their GetMass masses and both velocities are written.
		if (!first.GetIsFixed() || !second.GetIsFixed())
		{
			if (first.GetIsFixed())
			{
				firstMass = 1.0;
				secondMass = 0.0;
			}
			if (second.GetIsFixed())
			{
				firstMass = 0.0;
				secondMass = 1.0;
			}
		}
		// With equal masses the normal speeds swap. For example, normals 2 and -1 become -1 and 2.
		double firstNewNormal = ((firstMass - secondMass) * firstNormal + 2.0 * secondMass * secondNormal) / (firstMass + secondMass);
		double secondNewNormal = (2.0 * firstMass * firstNormal + (secondMass - firstMass) * secondNormal) / (firstMass + secondMass);
		double firstNewTangent = firstTangent;
		double secondNewTangent = secondTangent;
		// When both bodies are fixed, the masses stay as GetMass returned them, and both
		// velocities are written before returning.
		if (first.GetIsFixed() && second.GetIsFixed())
		{
			// Adding 1.5707963267948966 (pi/2) to the angle gives the tangent direction. Only the
			// tangent part is multiplied by GetTangentFactor; the normal part is not.
			first.SetVelocityX(Math.Cos(angle) * firstNewNormal + Math.Cos(angle + 1.5707963267948966) * firstNewTangent * first.GetTangentFactor());
			first.SetVelocityY(Math.Sin(angle) * firstNewNormal + Math.Sin(angle + 1.5707963267948966) * firstNewTangent * first.GetTangentFactor());
			second.SetVelocityX(Math.Cos(angle) * secondNewNormal + Math.Cos(angle + 1.5707963267948966) * secondNewTangent * second.GetTangentFactor());
			second.SetVelocityY(Math.Sin(angle) * secondNewNormal + Math.Sin(angle + 1.5707963267948966) * secondNewTangent * second.GetTangentFactor());
			return;
		}
		if (!first.GetIsFixed())
		{
			first.SetVelocityX(Math.Cos(angle) * firstNewNormal + Math.Cos(angle + 1.5707963267948966) * firstNewTangent * first.GetTangentFactor());
			first.SetVelocityY(Math.Sin(angle) * firstNewNormal + Math.Sin(angle + 1.5707963267948966) * firstNewTangent * first.GetTangentFactor());
		}
		if (!second.GetIsFixed())
		{
			second.SetVelocityX(Math.Cos(angle) * secondNewNormal + Math.Cos(angle + 1.5707963267948966) * secondNewTangent * second.GetTangentFactor());
			second.SetVelocityY(Math.Sin(angle) * secondNewNormal + Math.Sin(angle + 1.5707963267948966) * secondNewTangent * second.GetTangentFactor());
		}
	}
	/// <summary>
	/// Converts text to an int and returns -1 on any exception. A text that parses to -1 cannot be
	/// told apart from a failure.
	/// </summary>
	public static int TryParseInt(string text)
	{
		int result = -1;
		try
		{
			result = Convert.ToInt32(text);
		}
		catch
		{
			return -1;
		}
		return result;
	}
	/// <summary>
	/// Returns null for null input or input shorter than two characters. Non-hex characters make
	/// Convert.ToByte throw, and nothing here catches that.
	/// </summary>
	public static byte[] HexToBytes(string hex)
	{
		if (hex == null)
		{
			return null;
		}
		if (hex.Length < 2)
		{
			return null;
		}
		// An odd length drops the final character, since only whole pairs are read.
		int num = hex.Length / 2;
		byte[] array = new byte[num];
		for (int i = 0; i < num; i++)
		{
			// Each pair is high nibble times 16 plus low nibble, so "7F" gives 7*16+15 = 127.
			array[i] = (byte)(Convert.ToByte(hex.Substring(i * 2, 1), 16) * 16 + Convert.ToByte(hex.Substring(i * 2 + 1, 1), 16));
		}
		return array;
	}
	/// <summary>
	/// Builds two characters, high nibble first. Values 0 to 9 are appended as decimal digits, and
	/// values 10 to 15 come from StringTable by a fixed key per value.
	/// </summary>
	public static string ByteToHex(byte value)
	{
		string text = string.Empty;
		byte high = (byte)(value >> 4);
		byte low = (byte)(value & 15);
		if (high < 10)
		{
			text += high;
		}
		else
		{
			switch (high)
			{
			case 10:
				text += StringTable.GetString(916912993);
				break;
			case 11:
				text += StringTable.GetString(916894232);
				break;
			case 12:
				text += StringTable.GetString(916894320);
				break;
			case 13:
				text += StringTable.GetString(916898458);
				break;
			case 14:
				text += StringTable.GetString(916894328);
				break;
			case 15:
				text += StringTable.GetString(916894208);
				break;
			}
		}
		if (low < 10)
		{
			text += low;
		}
		else
		{
			switch (low)
			{
			case 10:
				text += StringTable.GetString(916912993);
				break;
			case 11:
				text += StringTable.GetString(916894232);
				break;
			case 12:
				text += StringTable.GetString(916894320);
				break;
			case 13:
				text += StringTable.GetString(916898458);
				break;
			case 14:
				text += StringTable.GetString(916894328);
				break;
			case 15:
				text += StringTable.GetString(916894208);
				break;
			}
		}
		return text;
	}
	/// <summary>
	/// Null or empty input returns null rather than an empty string. Otherwise each byte is
	/// converted by ByteToHex, concatenated, and the whole result uppercased.
	/// </summary>
	public static string BytesToHex(byte[] bytes)
	{
		if (bytes == null || bytes.Length == 0)
		{
			return null;
		}
		int num = bytes.Length;
		string text = string.Empty;
		for (int i = 0; i < num; i++)
		{
			text += Base64Codec.ByteToHex(bytes[i]);
		}
		return text.ToUpper();
	}
}
