using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


/// <summary>
/// Moves every body once per Step, bounces it off the field edges and hands each first hit to the
/// collision listeners. Bodies are matched by GetIndex, so indexes are expected to stay unique.
/// </summary>
public sealed class Simulation
{
#region Fields (7) 

    public bool IsActive = false;
    public bool ApplyResponse = false;
    /// <summary>
    /// Public list, so anything added here directly skips the id assignment and duplicate check in
    /// AddBody.
    /// </summary>
    public List<Series> Bodies = new List<Series>();
    private Simulation.CollisionHandler collisionHandler;
    /// <summary>
    /// Counts the retries in the current MoveCluster call chain; Step resets it to zero for each
    /// polygon body.
    /// </summary>
    private int clusterIterations = 0;
    private int boxIterations = 0;
    private PointD minBounds = PointD.Empty();
    /// <summary>
    /// Default field is 1000 by 700 with the minimum corner at PointD.Empty(); a body counts as
    /// outside once any point reaches either edge, equality included.
    /// </summary>
    private PointD maxBounds = new PointD(1000, 700);
    public double LinearDamping = 0.01;
    /// <summary>
    /// Added to the y velocity after each move, and only when ApplyResponse is set.
    /// </summary>
    public double GravityStep = 0.01;

#endregion Fields 

#region Constructors (1) 

    public Simulation()
	{
	}

#endregion Constructors 


#region Delegates and Events (3) 

// Delegates (1) 

    public delegate void CollisionHandler(Series first, Series second);


#endregion Delegates and Events 

#region Methods (33) 

// Public Methods (21) 

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddCollisionListener(Simulation.CollisionHandler handler) { this.collisionHandler += handler; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveCollisionListener(Simulation.CollisionHandler handler) { this.collisionHandler -= handler; }
    public PointD GetMinBounds()
    {
        return this.minBounds;
    }

    public void SetMinBounds(PointD bounds)
    {
        this.minBounds = bounds;
    }

    public PointD GetMaxBounds()
    {
        return this.maxBounds;
    }

    public void SetMaxBounds(PointD bounds)
    {
        this.maxBounds = bounds;
    }

	public int BodyCount() { return this.Bodies.Count; }
	public Series GetBody(int index) { return this.Bodies[index]; }
	public void SetBody(int index, Series body) { this.Bodies[index] = body; }
	/// <summary>
	/// Returns one more than the highest index in use, so an empty simulation gives 1. Gaps left by
	/// removed bodies are never reused, e.g. indexes 1 and 3 give 4.
	/// </summary>
	public int NextBodyId() {		
		int highest = 0;
		for (int i = 0; i < this.Bodies.Count; i++) {
			if (this.Bodies[i].GetIndex() > highest)
				highest = this.Bodies[i].GetIndex();
		}
		return highest + 1;
	}

	/// <summary>
	/// The index is always overwritten here, so any index set by the caller before this call is
	/// lost.
	/// </summary>
	public void AddBody(Series body){
		body.SetIndex(NextBodyId());
		for (int i = 0; i < this.Bodies.Count; i++) {
			if (this.Bodies[i].GetIndex() == body.GetIndex())
				throw new ArgumentException(StringTable.GetString(916896212));
		}
		this.Bodies.Add(body);
	}

    public void RemoveBodyAt(int index) { this.Bodies.RemoveAt(index); }
    public Series GetBodyAt(int index) { return this.Bodies[index]; }
    public void ClearBodies() { this.Bodies.Clear(); }

	/// <summary>
	/// elapsed is narrowed to float before the move; passing zero stops every body by clearing its
	/// velocities.
	/// </summary>
	public void Step(double elapsed) {		
		for (int i = 0; i < this.Bodies.Count; i++) {
			Series body = this.Bodies[i];
			// Determine how far to move.
			double moveY = this.GravityStep; // How much to move y.
			double moveX = 0; // How much to move x.
			PointCluster cluster = body.GetSource() as PointCluster;
			// Process polygon behavior.
			if (cluster != null) {
				// Without this reset the retry count would carry over from the last body and could
				// trip the cap of 100 early.
				this.clusterIterations = 0; // Reset the interation counter so it doesn't iterate into 
				// oblivion.
				this.MoveCluster(body, cluster, (float) elapsed);				
				if (this.ApplyResponse) {
					// Move the object if it is supposed to be moved.
					body.SetVelocityX(body.GetVelocityX() + moveX);
					body.SetVelocityY(body.GetVelocityY() + moveY);
				}
			} else {
				BoxShape box = body.GetSource() as BoxShape;
				// Process circle behavior.
				if (box != null) {
					this.boxIterations = 0;
					this.MoveBox(body, box, (float) elapsed);					
					if (this.ApplyResponse) {
						// Move the object if it is supposed to be moved.
						body.SetVelocityX(body.GetVelocityX() + moveX);
						body.SetVelocityY(body.GetVelocityY() + moveY);
					}
				}
			}
		}
	}

    /// <summary>
    /// Moves a polygon body by velocity times elapsed, bounces it at the edges and resolves at most one
    /// contact per call. After a contact it undoes the move and tries again with half the time, so
    /// the depth is capped by clusterIterations passing 100, where the body is stopped.
    /// </summary>
    private void MoveCluster(Series body, PointCluster cluster, float elapsed) {		
		// Both ways out stop the body for good: the velocities are cleared, not just the move
		// skipped.
		if (this.clusterIterations > 100 || elapsed == 0) {
			body.SetVelocityX(0);
			body.SetVelocityY(0);			
			return;
		}		
		// A body with both velocities at zero is not moved and not checked for contacts.
		if (System.Math.Abs(body.GetVelocityX()) > 0 || System.Math.Abs(body.GetVelocityY()) > 0) {
			// Check for collision with all obstacles.
			// Determine how far the object will move.
			double deltaX = body.GetVelocityX() * elapsed;
			double deltaY = body.GetVelocityY() * elapsed;
			// Move the shape according to the vector.
			TranslateCluster(cluster, deltaX, deltaY);
			// Check if the shape gets outside the treatment boundries.
			bool hitBoundary = false;
			bool hitMaxX = false;
            bool hitMinX = false;
            bool hitMinY = false;
            bool hitMaxY = false;
			for (int p = 0; p < cluster.PointCount(); p++) {
				PointD point = cluster.GetPoint(p);
				// Every point is tested, so one point past an edge is enough to count as a hit.
				if (point.X >= this.maxBounds.X) {
					// Hit boundry
					hitBoundary = true;
                    hitMaxX = true;
				}
				if (point.Y >= this.maxBounds.Y) {
					// Hit boundry
					hitBoundary = true;
					hitMaxY = true;
				}
				if (point.X <= this.minBounds.X) {
					// Hit boundry
					hitBoundary = true;
					hitMinX = true;
				}
				if (point.Y <= this.minBounds.Y) {
					// Hit boundry
					hitBoundary = true;
					hitMinY = true;
				}
			}
			// Adjust the shape accordingly.
			if (hitBoundary) {
				// Boundry hit
				if (hitMaxX || hitMinX) {
					// Moving too far along the x axis.
					body.SetVelocityX(body.GetVelocityX() * -body.GetRestitution()); // Change the direction.
				}
                if (hitMinY || hitMaxY) {
					// Moving too far along the y axis.
					body.SetVelocityY(body.GetVelocityY() * -body.GetRestitution()); // Change the direction.
				}
				// Move the obstacle back into position.
				TranslateCluster(cluster, -deltaX, -deltaY);
				return;
			}
			// No boundries hit, check for collision with other obstacles.
			// Get the center of the shape.
			PointD center = cluster.ComputeCentroid();
			// Stops at the first body it touches; later bodies are not checked in this call.
			for (int i = 0; i < this.Bodies.Count; i++) {
				Series other = this.Bodies[i];
                if (other != null && body.GetIndex() != other.GetIndex())
                {
                    PointCluster otherCluster = other.GetSource() as PointCluster;
                    if (otherCluster != null) {
                        // No chance of collision if the next point of the polygon is too far away from 
                        // the center of the polygons.
						// Get the center of the polygons.
						PointD otherCenter = otherCluster.ComputeCentroid();
						// Cheap skip before the full test: centres more than both radii plus 30
						// apart can't touch.
						if (Base64Codec.DistanceBetweenPoints(center, otherCenter) > cluster.GetMaxRadius() + otherCluster.GetMaxRadius() + 30)
						    continue; // Too far away hardly makes a point of calculating
						// Calculate collision information.
						ViewState info = null;
						if (Base64Codec.FindPolygonIntersection(body, other, ref  info)) {
							// Move the shapes into position checker.
							TranslateCluster(cluster, -deltaX, -deltaY);
							// Transfer the velocity.
							Base64Codec.ResolveCollision(body, other, info);
							// Listeners hear only the first contact of a step; the retries made by
							// the halved-time calls stay silent.
							if (this.clusterIterations == 0 && this.collisionHandler != null)
								this.collisionHandler.Invoke(body, other);
							this.clusterIterations++;
							// Check that the shape is positioned properly.
							MoveCluster(body, cluster, elapsed / 2);
							return;
						}
					} else {
						BoxShape otherBox = other.GetSource() as BoxShape;
						if (otherBox != null) {
							PointD otherCenter = otherBox.GetCenter();

							// The box reach used here is only its half width, so its height plays
							// no part in this skip.
							if (Base64Codec.DistanceBetweenPoints(center, otherCenter) > cluster.GetMaxRadius() + otherBox.GetHalfWidth() + 30) 
								continue; // Too far away hardly makes a point of calculating									
							ViewState info = null;
							if (Base64Codec.FindLineCircleIntersection(body, other, ref  info)) {
								// Move the shapes into position checker.
								TranslateCluster(cluster, -deltaX, -deltaY);
								// Transfer the velocity.
								Base64Codec.ResolveCollision(other, body, info);
								if (this.clusterIterations == 0 && this.collisionHandler != null)
									this.collisionHandler.Invoke(body, other);
								this.clusterIterations++;
								// Check that the shape is positioned properly.
								MoveCluster(body, cluster, elapsed / 2);
								return;
							}
						}
					}
				}
			}							
		}
	}

    /// <summary>
    /// Same scheme as MoveCluster for box bodies, using the centre and half sizes instead of
    /// points, with its own retry count. When the cap is hit or elapsed is zero it writes the count
    /// and elapsed to the console before stopping the body.
    /// </summary>
    private void MoveBox(Series body, BoxShape box, double elapsed)
    {		
		if (this.boxIterations > 100 || elapsed == 0) {
			Console.WriteLine(StringTable.GetString(916896249) + this.boxIterations.ToString());
			Console.WriteLine(StringTable.GetString(916896146) + elapsed.ToString());
			body.SetVelocityX(0);
			body.SetVelocityY(0);			
			return;
		}		
		if (System.Math.Abs(body.GetVelocityX()) > 0 || System.Math.Abs(body.GetVelocityY()) > 0) {
			// Check for collision with all obstacles.
			// Determine how far the object will move.
			double deltaX = body.GetVelocityX() * elapsed;
			double deltaY = body.GetVelocityY() * elapsed;
			// Move the shape according to the vector.
			TranslateBox(box, deltaX, deltaY);
			// Check if the shape gets outside the treatment boundries.
			bool hitBoundary = false;
			bool hitMaxX = false;
            bool hitMinX = false;
            bool hitMinY = false;
            bool hitMaxY = false;
			// Edges are tested on the box's extent, centre plus or minus half size, e.g. centre
			// 990 and half width 10 hits a max of 1000.
			if (box.GetCenter().X + box.GetHalfWidth() >= this.maxBounds.X) {
				// Hit boundry
				hitBoundary = true;
                hitMaxX = true;
			}
			if (box.GetCenter().Y + box.GetHalfHeight() >= this.maxBounds.Y) {
				// Hit boundry
				hitBoundary = true;
				hitMaxY = true;
			}
			if (box.GetCenter().X - box.GetHalfWidth() <= this.minBounds.X) {
				// Hit boundry
				hitBoundary = true;
				hitMinX = true;
			}
			if (box.GetCenter().Y - box.GetHalfHeight() <= this.minBounds.Y) {
				// Hit boundry
				hitBoundary = true;
				hitMinY = true;
			}
			// Adjust the shape accordingly.
			if (hitBoundary) {
				// Boundry hit
				if (hitMaxX || hitMinX) {
					// Moving too far along the x axis.
					body.SetVelocityX(body.GetVelocityX() * -body.GetRestitution()); // Change the direction.
				}
                if (hitMinY || hitMaxY) {
					// Moving too far along the y axis.
					body.SetVelocityY(body.GetVelocityY() * -body.GetRestitution()); // Change the direction.
				}
				// Move the obstacle back into position.
				TranslateBox(box, -deltaX, -deltaY);
				return;
			}
			// No boundries hit, check for collision with other obstacles.
			Series other = null;
			for (int i = 0; i < this.Bodies.Count; i++) {
				other = this.Bodies[i];
                if (other != null && body.GetIndex() != other.GetIndex()) {
                    PointCluster otherCluster = other.GetSource() as PointCluster;
                    if (otherCluster != null) {
						// No chance of collision if the next point of the polygon is too far away from 
						// the center of the polygons.
						// Get the center of the polygons.
						PointD otherCenter = otherCluster.ComputeCentroid();
						if (Base64Codec.DistanceBetweenPoints(box.GetCenter(), otherCenter) > box.GetHalfWidth() + otherCluster.GetMaxRadius() + 30)
							continue; // Too far away hardly makes a point of calculating									
						ViewState info = null;
						// The polygon comes first here, matching the argument order of
						// FindLineCircleIntersection in MoveCluster.
						if (Base64Codec.FindLineCircleIntersection(other, body, ref  info)) {
							// Move the shapes into position checker.
							TranslateBox(box, -deltaX, -deltaY);
							// Transfer the velocity.
							Base64Codec.ResolveCollision(body, other, info);
							if (this.boxIterations == 0 && this.collisionHandler != null)
								this.collisionHandler.Invoke(body, other);
							this.boxIterations++;
							// Check that the shape is positioned properly.
							MoveBox(body, box, elapsed / 2);
							return;
						}
					} else {
						BoxShape otherBox = other.GetSource() as BoxShape;
						if (otherBox != null) {
							// Simple distance check, no rotation...
							double distance = Base64Codec.DistanceBetweenPoints(box.GetCenter(), otherBox.GetCenter());
							double reach = box.GetHalfWidth() + otherBox.GetHalfWidth();
							if (distance <= reach) {
								// Move the shapes into position checker.
								TranslateBox(box, -deltaX, -deltaY);
								// Transfer the velocity.
								Base64Codec.ResolveCollision(body, other, null);
								if (this.boxIterations == 0 && this.collisionHandler != null)
									this.collisionHandler.Invoke(body, other);
								this.boxIterations++;
								// Check that the shape is positioned properly.
                                MoveBox(body, box, elapsed / 2);
                                return;
							}
						}
					}
				}
			}							
		}
	}

    /// <summary>
    /// Moves every point and writes it back with SetPoint, so the change is held even if GetPoint
    /// hands out a copy.
    /// </summary>
    private void TranslateCluster(PointCluster cluster, double deltaX, double deltaY)
    {
		for (int i = 0; i < cluster.PointCount(); i++) {
			PointD point = cluster.GetPoint(i);
			point.X += deltaX;
			point.Y += deltaY;
			cluster.SetPoint(i, point);
		}
	}

    private void TranslateBox(BoxShape box, double deltaX, double deltaY)
    {
		// The centre is read, changed and written back through SetCenter rather than changed in
		// place.
		PointD center = box.GetCenter();
		center.X += deltaX;
		center.Y += deltaY;
		box.SetCenter(center);
	}

#endregion Methods 
}
